/*
 * Backs a screen that prints serial-number labels for order lines and box (koli) labels, and
 * tracks print and packing state in the REEL_KUTUICERIK and REEL_KUTULAR tables. Methods come in
 * pairs: the outer method tests o.session.localdencalis and either runs its Lokal twin directly
 * against SQL Server or calls an API route under session.apipath through GetApiSonuc2. Each Lokal
 * method opens its own connection, switches to the ERP database, reuses one SqlCommand for a chain
 * of lookups, and reports through a DefaultReturn. In that DefaultReturn, Basarili tells success
 * and Sonuc holds JSON, a message or exception text. YazdirmaKontrol, BesliYazdirmaKontrol,
 * KoliYazdirKontrol, KoliKontrol and SonKutuRafKontrolu only read. YazdirmaOnay,
 * BesliYazdirmaOnay, Yazdir, KoliYazdir and KoliYazdildi write the yazdirildi, besliyazdirildi or
 * Durum values that those checks later read back.
 */
using Newtonsoft.Json;
using RestSharp;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using static JalmeRia.Params;

namespace ZallaNix.WMS.Operasyon
{
	/// <summary>
	/// Screen model for menu 185; it keeps no fields of its own and reads connection string, user
	/// id, ERP database name, ERP version and API path from the inherited o and session members on
	/// every call.
	/// </summary>
	public class mdl_185_SiparisSeriNoYazdirma : ZallaNix.OrtakTanimlar.BaseModel
	{
		/// <summary>Menu number of this screen, as the parameters (ParametreOku(o,185,...)) are read under it.</summary>
		public enum p185_SiparisSeriNoYazdirma { Projection = 185 }
		/// <summary>
		/// Hands both arguments to the base model unchanged; nothing else is initialised here, so
		/// every method depends on the base having stored them.
		/// </summary>
		public mdl_185_SiparisSeriNoYazdirma(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
		{
		}
		/// <summary>
		/// Returns the order list for a PO text: the JSON table from reelsp_185_Siparisler when
		/// running locally, otherwise whatever the API route answers.
		/// </summary>
		public TeldaRia.DefaultReturn PONumarası(String PO)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = PONumarasıLokal(PO);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/PirNo", new List<string>{ Tools.getstring(PO) }, session, GetType().ToString());
			}
			return result;
		}
		/// <summary>
		/// Runs reelsp_185_Siparisler for the current user and the PO and serialises its rows; no
		/// validation of PO is done here, the procedure decides what matches.
		/// </summary>
		public TeldaRia.DefaultReturn PONumarasıLokal(String PO)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				// A fresh connection per call, disposed when the using block ends, so no
				// connection or command is shared between methods or calls.
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					SqlCommand _cmd = _connection.CreateCommand();
					// Switching to erpdbname before any statement means the procedure and table
					// names resolve in the ERP database, not in whatever database the connection
					// string names.
					_cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					// A CommandTimeout of 0 lets ADO.NET wait without limit, so a slow procedure
					// blocks the caller until it ends rather than failing with a timeout.
					_cmd.CommandTimeout = 0;
					// The procedure receives user id and PO as parameters in that order; the
					// values travel as SqlParameters, not inside the command text.
					_cmd.CommandText = "exec " + "reelsp_185_Siparisler" + " @userid,@PO";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@userid", o.session.userid);
					_cmd.Parameters.AddWithValue("@PO", PO);
					DataTable dt=new DataTable();
					// DataTable.Load reads the reader's result set into dt, and Tools.tojson turns
					// those rows into the JSON that callers receive in Sonuc.
					dt.Load(_cmd.ExecuteReader());
					result.Basarili=true;
					result.Sonuc=Tools.tojson(dt);
					result.Basarili = true;

				}
			} catch (Exception ex) {
				// Any exception, including connection or procedure errors, becomes Basarili false
				// with the full exception text in Sonuc, so callers must test Basarili before
				// parsing Sonuc as JSON.
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Returns the serial numbers belonging to a PO, locally through reelsp_185_SeriNolar or
		/// through the API route.
		/// </summary>
		public TeldaRia.DefaultReturn SeriNolar(String PONumarası)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = SeriNolarLokal(PONumarası);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/SeriNolar", new List<string>{ Tools.getstring(PONumarası) }, session, GetType().ToString());
			}
			return result;
		}
		/// <summary>
		/// Same shape as PONumarasıLokal: the procedure gets the current user id and the PO text,
		/// and its rows come back as JSON in Sonuc.
		/// </summary>
		public TeldaRia.DefaultReturn SeriNolarLokal(String PONumarası)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					_cmd.CommandTimeout = 0;
					_cmd.CommandText = "exec " + "reelsp_185_SeriNolar" + " @userid,@PONumarası";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@userid", o.session.userid);
					_cmd.Parameters.AddWithValue("@PONumarası", PONumarası);
					DataTable dt=new DataTable();
					dt.Load(_cmd.ExecuteReader());
					result.Basarili=true;
					result.Sonuc=Tools.tojson(dt);
					result.Basarili = true;

				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Checks that a PO text points at exactly one order row; the local path decides between
		/// ambiguous, unique and unknown.
		/// </summary>
		public TeldaRia.DefaultReturn PoNumarasıKontrol(String PONumarası)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = PoNumarasıKontrolLokal(PONumarası);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/PoNumarasıKontrol", new List<string>{ Tools.getstring(PONumarası) }, session, GetType().ToString());
			}
			return result;
		}
		/// <summary>
		/// The PO is matched against the sip_aciklama2 column of SIPARISLER; the count of matches
		/// picks one of three answers, each of which returns early.
		/// </summary>
		public TeldaRia.DefaultReturn PoNumarasıKontrolLokal(String PONumarası)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DataTable dt=new DataTable();
					// Counting first decides which of the three branches runs before any row data
					// is read.
					_cmd.CommandText="select  count(*) from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@PONumarası",PONumarası);
					int count=Tools.Tamsayi(_cmd.ExecuteScalar());
					// More than one match: for example a count of 3 returns three rows, each text
					// like "Seri No A Sira 12 Satirno 0", listing where the PO appears.
					if(count>1){
						// The one column is built by concatenating evrak seri, sira and satır
						// numbers converted to nvarchar, under the alias shown to the user as the
						// column heading.
						_cmd.CommandText="select  'Seri No '+ convert(nvarchar(max),sip_evrakno_seri)+' Sira '+convert(nvarchar(max),sip_evrakno_sira)+' Satirno '+convert(nvarchar(max),sip_satirno)  as [PO Numarası Siparis Numaralarında Mevcut]  from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@PONumarası",PONumarası);
						SqlDataAdapter da=new SqlDataAdapter(_cmd);
						da.Fill(dt);
						result.Sonuc=Tools.tojson(dt);
						// Basarili is false even though Sonuc holds data, so the caller treats the
						// PO as unusable while still being able to show the conflicting order
						// lines.
						result.Basarili=false;
						return result;
					}else if(count==1){
						_cmd.CommandText="select * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@PONumarası",PONumarası);
						// Exactly one match: the full SIPARISLER row is read into the entity,
						// using the ERP version for the column layout, and the entity is
						// serialised as the result.
						sipariş.ReadData(_cmd,o.session.erp.erpversiyon);
						result.Basarili=true;
						result.Sonuc=Tools.tojson(sipariş);
						return result;
					}else{
						// No match returns a fixed message with Basarili false.
						result.Basarili=false;
						result.Sonuc="Geçersiz PO Numarası !";
						return result;
					}

				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Marks the box identified by KoliBarkodu as printed and returns its label data.
		/// </summary>
		public TeldaRia.DefaultReturn KoliYazdildi(String KoliBarkodu)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = KoliYazdildiLokal(KoliBarkodu);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Finds the box by barcode, sets its printed flag, then runs the box label procedure; the
		/// two writes are separate statements without a transaction.
		/// </summary>
		public TeldaRia.DefaultReturn KoliYazdildiLokal(String KoliBarkodu)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					// The box is looked up by KutuBarkodu in REEL_KUTULAR; the parameter carries
					// the caller's barcode unchanged.
					_cmd.CommandText = "select * from REEL_KUTULAR with (nolock) where KutuBarkodu=@KutuBarkodu";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@KutuBarkodu", KoliBarkodu);
					// When no box row is read, the method returns before anything is written.
					if(!kutu.ReadData(_cmd))
					{
						result.Basarili=false;
						result.Sonuc="Kutu Kaydı Bulunamadı!";
						return result;
					}
					// The flag, user and timestamp are set on the loaded entity and written by
					// Update; this write is already done if the procedure below throws, so the box
					// then stays marked printed while Basarili comes back false.
					kutu.yazdirildi=true;
					kutu.lastupuser=o.session.userid;
					kutu.lastupdate=DateTime.Now;
					kutu.Update(_cmd);
					// reelsp_185_KoliYazdirBarkod receives the user id and the box barcode and
					// returns the label data.
					_cmd.CommandText = "exec " + "reelsp_185_KoliYazdirBarkod" + " @userId,@kutuBarkodu";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@userId", o.session.userid);
					_cmd.Parameters.AddWithValue("@kutuBarkodu", KoliBarkodu);
					SqlDataAdapter _adapterchild = new SqlDataAdapter(_cmd);
					// Filling a DataSet makes one table per result set of the procedure, and the
					// whole DataSet is serialised into Sonuc.
					_adapterchild.Fill(_dschild);
					result.Basarili = true;
					result.Sonuc = Tools.tojson(_dschild);
					return result;

				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Reports how many box content rows exist for an order guid and serial number.
		/// </summary>
		public TeldaRia.DefaultReturn KutuIcerikKontrol(System.Guid sipGuid,String seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = KutuIcerikKontrolLocal(sipGuid,seriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Counts REEL_KUTUICERIK rows for the order guid and serial and returns the number as
		/// text.
		/// </summary>
		public TeldaRia.DefaultReturn KutuIcerikKontrolLocal(System.Guid sipGuid,String seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutu = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					_cmd.CommandTimeout = 0;
					_cmd.CommandText="select COUNT(*) from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipGuid AND serino=@seriNo";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
					// The serial is trimmed before matching, so padded input still finds its row;
					// a null seriNo throws here and comes back through the catch as Basarili
					// false.
					_cmd.Parameters.AddWithValue("@seriNo", seriNo.Trim());
					Int32 count = 0;
					count = Tools.Tamsayi(_cmd.ExecuteScalar());
                    // Sonuc is the count as a decimal string, for example "0" when no content row
                    // exists, so callers compare or parse the text.
                    result.Sonuc= count.ToString();
					result.Basarili=true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Answers whether every content row of the box that holds this order serial has been
		/// printed.
		/// </summary>
		public TeldaRia.DefaultReturn KoliTamamlandıKontrol(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = KoliTamamlandıKontrolLokal(PO,SeriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Counts the unprinted rows of the box; zero means packing is complete and a message says
		/// so.
		/// </summary>
		public TeldaRia.DefaultReturn KoliTamamlandıKontrolLokal(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					// The inner select finds the box barcodes that contain this order guid and
					// serial, and the outer count takes all rows of those boxes still at
					// yazdirildi = 0.
					_cmd.CommandText="select COUNT(*) from REEL_KUTUICERIK with (nolock) where KutuBarkodu in (select  KutuBarkodu from REEL_KUTUICERIK with(nolock)"+
                    " where sipguid= @sipguid and serino = @serino) and yazdirildi = 0 ";
					_cmd.Parameters.Clear();
					// PO here is a guid in text form, converted by Tools.getguid before it is
					// bound as sipguid.
					_cmd.Parameters.AddWithValue("@sipguid", Tools.getguid(PO));
					_cmd.Parameters.AddWithValue("@serino",SeriNo);
					int count=Tools.Tamsayi(_cmd.ExecuteScalar());
					// Example: a box of 5 rows with 5 printed gives 0 and the completion message;
					// with 3 printed the count is 2 and no message is set.
					if(count==0){
						result.Basarili=true;
						result.Sonuc="Kutulama Tamamlanmıştır.Kutulayınız.!";
						return result;
					}
					// Incomplete boxes also return Basarili true, with Sonuc left as the new
					// DefaultReturn had it, so callers tell the two cases apart only by Sonuc.
					result.Basarili = true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Returns the print profile for an order and a printer name.
		/// </summary>
		public TeldaRia.DefaultReturn GetPrintProfile(System.Guid sipGuid,String printName)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = GetPrintProfileLocal(sipGuid,printName);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/FormAyarGetirLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Runs reelsp_185_GetPrintProfile and reshapes its table into a PrintProfile object before
		/// serialising it.
		/// </summary>
		public TeldaRia.DefaultReturn GetPrintProfileLocal(System.Guid sipGuid,String printName)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					// The procedure takes order guid, printer name and user id in that order.
					_cmd.CommandText = "exec " + "reelsp_185_GetPrintProfile" + " @sipGuid,@printName,@userId";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@SipGuid",sipGuid);
					_cmd.Parameters.AddWithValue("@printName",printName);
					_cmd.Parameters.AddWithValue("@UserId",o.session.userid);
					SqlDataAdapter da=new SqlDataAdapter(_cmd);
					DataTable dt=new DataTable();
					da.Fill(dt);
                    // The table is turned into JSON by DatatabletoClass and deserialised into
                    // PrintProfile; Newtonsoft ignores columns with no matching property, so Sonuc
                    // carries only PrintProfile's shape.
                    TeldaRia.PrintProfile printProfile= JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(Tools.DatatabletoClass(dt));
					result.Sonuc=Tools.tojson(printProfile);
					result.Basarili = true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Tells whether the box holding an order serial is complete, printed, or still needs items
		/// placed.
		/// </summary>
		public TeldaRia.DefaultReturn KoliKontrol(System.Guid sipGuid,String seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = KoliKontrolLokal(sipGuid,seriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Reads the content row, then its box, then counts the box's rows still at Durum 0 to fill
		/// a KoliYazidirmaKontrol answer.
		/// </summary>
		public TeldaRia.DefaultReturn KoliKontrolLokal(System.Guid sipGuid,String seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					// The answer object is serialised into Sonuc only when both the content row
					// and the box are found.
					KoliYazidirmaKontrol response=new KoliYazidirmaKontrol();
					// The content row is located by order guid and serial number.
					_cmd.CommandText = "select * from REEL_KUTUICERIK with(NOLOCK) WHERE sipguid=@sipGuid AND serino=@seriNo";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
					_cmd.Parameters.AddWithValue("@seriNo", seriNo);
					// Without a content row, nothing else is checked and a fixed message is
					// returned.
					if (!kutucerik.ReadData(_cmd)) {
						result.Basarili = false;
						result.Sonuc = "Kutu İçerik Oluşturulmamış!";
						return result;
					}
					// The box is read through the KutuRecno stored on the content row.
					if(kutu.ReadData(_cmd,kutucerik.KutuRecno)){
						// Counting rows at Durum 0 within the same box decides which answer is
						// given.
						_cmd.CommandText="select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum=0";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuRecno", kutucerik.KutuRecno);
						int count=Tools.Tamsayi(_cmd.ExecuteScalar());
						// No row at Durum 0: KoliYazdirilmismi mirrors the box's yazdirildi flag
						// and RafaKoyunuz is false.
						if(count==0){
							if(!kutu.yazdirildi){
								response.KoliYazdirilmismi=false;
								response.RafaKoyunuz=false;
								response.Message=kutu.KutuBarkodu;
							}else{
								response.KoliYazdirilmismi=true;
								response.RafaKoyunuz=false;
								response.Message=kutu.KutuBarkodu;
							}
						}else{
							// At least one row at Durum 0: RafaKoyunuz is true and
							// KoliYazdirilmismi false; for example 3 rows with one at Durum 0
							// lands here.
							response.KoliYazdirilmismi=false;
							response.RafaKoyunuz=true;
							response.Message=kutu.KutuBarkodu;
						}
						result.Sonuc=Tools.tojson(response);
						result.Basarili=true;
					}else{
						// A content row whose KutuRecno finds no box gives Basarili false with
						// this message.
						result.Sonuc="Kutu Bulunamadı";
						result.Basarili=false;
					}
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Pre-print check that a serial number has not been printed before.
		/// </summary>
		public TeldaRia.DefaultReturn YazdirmaKontrol(string seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = YazdirmaKontrolLokal(seriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/YazdirmaKontrol", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Blocks printing when any content row with this serial is already flagged yazdirildi.
		/// </summary>
		public TeldaRia.DefaultReturn YazdirmaKontrolLokal(string seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					// The query has no order filter, so a serial printed under any order blocks it
					// here.
					_cmd.CommandText = "select Count(*) from REEL_KUTUICERIK with(NOLOCK) WHERE  serino=@seriNo and yazdirildi=1";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@seriNo", seriNo);
					int Count =Tools.Tamsayi(_cmd.ExecuteScalar());
					// Any positive count returns Basarili false with the message; zero falls
					// through to Basarili true.
					if (Count>0) {
						result.Basarili = false;
						result.Sonuc = "Daha Önce Yazdirilmiş Seri Numarası";
						return result;
					}
					result.Basarili = true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Pre-print check for the second box print, keyed by box barcode.
		/// </summary>
		public TeldaRia.DefaultReturn BesliYazdirmaKontrol(string KutuBarkodu)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = BesliYazdirmaKontrolLokal(KutuBarkodu);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/BesliYazdirmaKontrol", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Blocks when any row of the box already has besliyazdirildi set.
		/// </summary>
		public TeldaRia.DefaultReturn BesliYazdirmaKontrolLokal(string KutuBarkodu)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					// Checks the besliyazdirildi flag, which BesliYazdirmaOnayLokal sets on the
					// second confirmation for the same box.
					_cmd.CommandText = "select Count(*) from REEL_KUTUICERIK with(NOLOCK) WHERE  KutuBarkodu=@KutuBarkodu and besliyazdirildi=1";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
					int Count =Tools.Tamsayi(_cmd.ExecuteScalar());
					if (Count>0) {
						result.Basarili = false;
						result.Sonuc = "Daha Önce Yazdirilmiş Seri Numarası";
						return result;
					}
					result.Basarili = true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Records a box print confirmation, moving the box through two flag stages.
		/// </summary>
		public TeldaRia.DefaultReturn BesliYazdirmaOnay(string KutuBarkodu)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = BesliYazdirmaOnayLokal(KutuBarkodu);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/BesliYazdirmaOnayLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// First confirmation sets yazdirildi on all rows of the box; any later one sets
		/// besliyazdirildi.
		/// </summary>
		public TeldaRia.DefaultReturn BesliYazdirmaOnayLokal(string KutuBarkodu)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					// The count of rows already at yazdirildi = 1 chooses the stage.
					_cmd.CommandText = "select count(*) from REEL_KUTUICERIK with(NOLOCK) WHERE KutuBarkodu=@KutuBarkodu and yazdirildi=1";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
					_cmd.Parameters.AddWithValue("@lastupuser", o.session.userid);
					int Count =Tools.Tamsayi(_cmd.ExecuteScalar());
					// Example: a fresh box has count 0, so this sets yazdirildi on all its rows;
					// calling again finds a positive count and takes the other branch, after which
					// BesliYazdirmaKontrol blocks.
					if(Count==0){
						_cmd.CommandText="update  REEL_KUTUICERIK set lastupuser=@lastupuser,lastupdate=getdate(),yazdirildi=1 WHERE  KutuBarkodu=@KutuBarkodu";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
						_cmd.Parameters.AddWithValue("@lastupuser", o.session.userid);
						_cmd.ExecuteNonQuery();
					}else{
						// Second stage writes besliyazdirildi together with user and time, for
						// every row of the box.
						_cmd.CommandText="update  REEL_KUTUICERIK set lastupuser=@lastupuser,lastupdate=getdate(),besliyazdirildi=1 WHERE  KutuBarkodu=@KutuBarkodu";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
						_cmd.Parameters.AddWithValue("@lastupuser", o.session.userid);
						_cmd.ExecuteNonQuery();
					}
					result.Basarili=true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Confirms that a serial label was printed.
		/// </summary>
		public TeldaRia.DefaultReturn YazdirmaOnay(string Serino)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = YazdirmaOnayLokal(Serino);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/YazdirmaOnayLokal", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Sets yazdirildi, user and time on every content row carrying this serial, whichever
		/// order it belongs to.
		/// </summary>
		public TeldaRia.DefaultReturn YazdirmaOnayLokal(string Serino)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					_cmd.CommandText = "update  REEL_KUTUICERIK set lastupuser=@lastupuser,lastupdate=getdate(),yazdirildi=1 WHERE  serino=@serino";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@serino", Serino);
					_cmd.Parameters.AddWithValue("@lastupuser", o.session.userid);
					// The affected-row count is not read, so a serial with no content rows still
					// returns Basarili true.
					_cmd.ExecuteNonQuery();
					result.Basarili=true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Before a box is closed, reports where the other serials of that box currently sit.
		/// </summary>
		public TeldaRia.DefaultReturn SonKutuRafKontrolu(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = SonKutuRafKontroluLokal(PO,SeriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/SonKutuRafKontrolu", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Only when every row of the box has reached Durum 2 or 3 does it look up the locations of
		/// the other serials; otherwise it succeeds without a message.
		/// </summary>
		public TeldaRia.DefaultReturn SonKutuRafKontroluLokal(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					KoliYazidirmaKontrol response=new KoliYazidirmaKontrol();
					// The content row is found by the order guid, given as text and converted with
					// Tools.getguid, and the serial number.
					_cmd.CommandText="select  * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipguid AND serino=@serino ";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipguid",Tools.getguid(PO));
					_cmd.Parameters.AddWithValue("@serino",SeriNo);
					// No content row means nothing to check, so Basarili true is returned.
					if(kutucerik.ReadData(_cmd)){
						// Total rows in the box, compared with the rows at Durum 2 or 3 below.
						_cmd.CommandText="select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno ";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuRecno",kutucerik.KutuRecno);
						int toplamKutuAdedi=Tools.Tamsayi(_cmd.ExecuteScalar());
						_cmd.CommandText="select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum in(2,3)";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuRecno",kutucerik.KutuRecno);
						int KutuDurumunda=Tools.Tamsayi(_cmd.ExecuteScalar());
						// Example: a box of 4 rows with all 4 at Durum 2 or 3 goes on to the
						// location query; 3 of 4 returns Basarili true.
						if(toplamKutuAdedi==KutuDurumunda){
							DataTable dt=new DataTable();
							// Joins the box's other serials to their location movements and keeps
							// location and serial pairs whose summed quantity is above 0, so
							// movements that net to zero drop out.
							_cmd.CommandText="select  L.ls_lokasyon AS Lokasyon,K.serino AS Serino from REEL_KUTUICERIK K with (nolock) \r\n"+
							"inner join REEL_LOKASYONHAREKETLERI LH  with(nolock)  ON LH.lsh_serino = K.serino\r\n"+
							"inner join REEL_LOKASYON L with(nolock) on L.ls_id = LH.lsh_lokasyonid where K.KutuBarkodu = @KutuBarkodu AND  K.serino!=@serino\r\n\r\n"+
							"group by L.ls_lokasyon,K.serino\r\n"+
							"having SUM(LH.lsh_miktar)>0 \r\n";
							_cmd.Parameters.Clear();
							_cmd.Parameters.AddWithValue("@KutuBarkodu",kutucerik.KutuBarkodu);
							_cmd.Parameters.AddWithValue("@serino",SeriNo);
							SqlDataAdapter da=new SqlDataAdapter(_cmd);
							da.Fill(dt);
							// Found locations are returned as text with Basarili false so the
							// caller shows them instead of proceeding.
							if(dt.Rows.Count>0){
								// The JSON round trip maps the Lokasyon and Serino column aliases
								// onto SeriNoLakasyonKontrol by name.
								List<SeriNoLakasyonKontrol> response1= JsonConvert.DeserializeObject<List<SeriNoLakasyonKontrol>>(Tools.tojson(dt));
								StringBuilder newResponse=new StringBuilder();
								// Each AppendLine ends with a newline, giving a heading line then
								// one line per serial and location.
								newResponse.AppendLine("[Seri Numarasina Ait Diger Serilerin Lokasyonları]");
                                foreach(var item in response1)
                                {
                                    newResponse.AppendLine("Seri Numarası: "+item.Serino+" Lakasyon : "+item.Lokasyon.ToString());
                                }
                                result.Sonuc=newResponse.ToString();
								result.Basarili=false;
								return result;
							}else{
								// A complete box whose other serials have no positive stock at any
								// location returns Basarili false with this message.
								result.Basarili = false;
								result.Sonuc="Geçersiz Kutu!";
								return result;
							}

						}else{
							result.Basarili = true;
							return result;
						}
					}else{
						result.Basarili = true;
						return result;
					}

				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Prints a serial label for an order, after validation and the stock and barcode
		/// bookkeeping.
		/// </summary>
		public TeldaRia.DefaultReturn Yazdir(System.Guid sipGuid,String seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = YazdirLokal(sipGuid,seriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/Yazdir", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Validates serial, order and link between them, asks reelsp_185_YazdirabilirMi, then in
		/// one transaction updates the content row, may add a location movement and barcode,
		/// commits, and runs the label procedure.
		/// </summary>
		public TeldaRia.DefaultReturn YazdirLokal(System.Guid sipGuid,String seriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
                    DalleDex.WMS.Kartlar.REEL_DEPOLAR depolar =new DalleDex.WMS.Kartlar.REEL_DEPOLAR(_cmd);
                    DalleDex.WMS.Kartlar.REEL_LOKASYON lokasyon=new DalleDex.WMS.Kartlar.REEL_LOKASYON(_cmd);
                    DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI lokasyonHareketleri=new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(_cmd);
					// The serial must exist in STOK_SERINO_TANIMLARI; ReadData's Basarili tells
					// whether it was found.
					_cmd.CommandText="SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_serino=@seriNo";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@seriNo",seriNo);
					if(!serino.ReadData(_cmd,o.session.erp.erpversiyon).Basarili){
						result.Basarili=false;
						result.Sonuc="Geçersiz Seri No: "+Tools.getstring(seriNo);
						return result;
					}
					// The order is read by its guid; a failed read ends the call before any write.
					if(!sipariş.ReadData(_cmd,o.session.erp.erpversiyon,Tools.getguid(sipGuid)).Basarili){
						result.Basarili=false;
						result.Sonuc="Geçersiz PO Numarası!";
						return result;
					}
					// The serial must appear in CIHAZ_HAREKETLERI under this order guid, which
					// ties it to the order.
					_cmd.CommandText="SELECT COUNT(*) FROM CIHAZ_HAREKETLERI where ChHar_master_uid=@sipGuid AND ChHar_SeriNo=@seriNo";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipGuid",sipGuid);
					_cmd.Parameters.AddWithValue("@seriNo",seriNo);
					Int32 count=0;
					count=Tools.Tamsayi(_cmd.ExecuteScalar());
					if(count==0){
						result.Basarili=false;
						result.Sonuc="Seri Numarası "+seriNo+" PO Numarasına Ait Değildir!";
						return result;
					}
					// The procedure must return exactly one row with Basarili and Sonuc columns;
					// its Sonuc is passed through when Basarili is false.
					_cmd.CommandText="exec reelsp_185_YazdirabilirMi @sipGuid,@seriNo";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipGuid",Tools.getguid(sipGuid));
					_cmd.Parameters.AddWithValue("@seriNo",seriNo);
					SqlDataAdapter _da=new SqlDataAdapter(_cmd);
					DataTable _dt= new DataTable();
					_da.Fill(_dt);
					if(_dt.Rows.Count==1){
						if(!Tools.getbool(_dt.Rows[0]["Basarili"])){
							result.Basarili=false;
							result.Sonuc=Tools.getstring(_dt.Rows[0]["Sonuc"]);
							return result;
						}
					}else{
						// Any row count other than 1, zero included, is treated as a missing
						// procedure.
						result.Basarili=false;
						result.Sonuc="Yazdırma Procedure Bulunamadı!";
						return result;
					}
					// All writes from here to the commit go through _cmd inside this transaction.
					SqlTransaction trn = _connection.BeginTransaction();
					// ADO.NET requires a command on a connection with a pending local transaction
					// to carry that transaction, otherwise executing it throws.
					_cmd.Transaction = trn;
					// KutucerikControl
					_cmd.CommandText = "select * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipGuid AND serino=@seriNo";
					_cmd.Parameters.Clear();
					// The values come from the entities just loaded, not from the raw arguments.
					_cmd.Parameters.AddWithValue("@sipGuid", sipariş.sip_Guid);
					_cmd.Parameters.AddWithValue("@seriNo",  serino.chz_serino);
					// Each failure after BeginTransaction rolls back before returning.
					if (!kutucerik.ReadData(_cmd)) {
						trn.Rollback();
						result.Basarili = false;
						result.Sonuc = "Kutu İçerik Oluşturulmamış!";
						return result;
					}
					// Only Durum 1 rows are advanced; Durum 0 is rejected below and other values
					// skip straight to the barcode step.
					if(kutucerik.Durum==1){
						// If any row of the same box is still at Durum 0, the current row moves to
						// 2.
						_cmd.CommandText="select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum=0";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuRecno", kutucerik.KutuRecno);
						int count1=Tools.Tamsayi(_cmd.ExecuteScalar());
						if(count1>0){
							kutucerik.Durum=2;
						}
						_cmd.CommandText="select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno ";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuRecno",kutucerik.KutuRecno);
						int toplamKutuAdedi=Tools.Tamsayi(_cmd.ExecuteScalar());
						_cmd.CommandText="select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum in(2,3)";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@KutuRecno",kutucerik.KutuRecno);
						int KutuDurumunda=Tools.Tamsayi(_cmd.ExecuteScalar());
						// The counts are taken before the Update, so this row still counts at
						// Durum 1; example: 4 rows with 3 at Durum 2 or 3 gives 4 - 3 = 1 and the
						// row moves to 2.
						if(toplamKutuAdedi-KutuDurumunda==1){
							kutucerik.Durum=2;
						}
						kutucerik.lastupdate=DateTime.Now;
						// The Durum change and timestamp are written inside the transaction.
						kutucerik.Update(_cmd);
						result.Basarili=true;
						JalmeRia.Params parametreler=new JalmeRia.Params();
						// The warehouse number comes from the user's menu-185 DepoNo parameter and
						// is converted with Tools.Tamsayi for the lookup.
						JalmeRia.Params.Parametre depoParametresi=parametreler.ParametreOku(o,185,o.session.userid,0,TeldaRia.enumarations.ParametreNo.DepoNo);
						_cmd.CommandText="select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no";
						_cmd.Parameters.Clear();
						_cmd.Parameters.AddWithValue("@depo_no",Tools.Tamsayi(depoParametresi.sonuc));
						// An unknown warehouse rolls back the Durum update.
						if(!depolar.ReadData(_cmd)){
							trn.Rollback();
							result.Basarili=false;
							result.Sonuc="Depo Tanımı Gecersiz!";
							return result;
						}
						// For a location-tracked warehouse, its pending location name must be set
						// and must exist as a REEL_LOKASYON row of that warehouse; that row is
						// used for the movement below.
						if (depolar.depo_lokasyontakibi)
						{
							if (!string.IsNullOrEmpty(depolar.depo_bekleyenlokasyon))
							{
								_cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
								_cmd.Parameters.Clear();
								_cmd.Parameters.AddWithValue("@ls_depo", depolar.depo_no);
								_cmd.Parameters.AddWithValue("@ls_lokasyon", depolar.depo_bekleyenlokasyon);
								if (!lokasyon.ReadData(_cmd))
								{
									trn.Rollback();
									result.Basarili = false;
									result.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
									return result;
								}
							}
							else
							{
								// A tracked warehouse with no pending location configured rolls
								// back.
								trn.Rollback();
								result.Basarili = false;
								result.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
								return result;

							}
						}
						if (depolar.depo_lokasyontakibi)
						{
						    ZallaNix.MIKRO.MDL.MDL_LOKASYON model = new ZallaNix.MIKRO.MDL.MDL_LOKASYON();
                            // Quantity of this serial at the pending location, as of today, in the
                            // configured warehouse.
                            decimal miktar = Tools.getdeci(model.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, depolar.depo_bekleyenlokasyon,
                            serino.chz_stok_kodu, "", 0, serino.chz_serino, 0, 0, Tools.Tamsayi(depolar.depo_no), DateTime.Now.Date, "", ""));
							// A movement of quantity 1 is added only when the serial has none
							// there, so printing the same serial again adds no second unit.
							if (miktar == 0)
							{
								lokasyonHareketleri.Temizle();
								lokasyonHareketleri.lsh_tarih = DateTime.Now.Date;
								lokasyonHareketleri.lsh_barkod = serino.chz_serino;
								lokasyonHareketleri.lsh_beden = 0;
								lokasyonHareketleri.lsh_createdate = DateTime.Now;
								lokasyonHareketleri.lsh_createuser = o.session.userid;
								lokasyonHareketleri.lsh_depono = depolar.depo_no;
								lokasyonHareketleri.lsh_evraktipi = 6;
								lokasyonHareketleri.lsh_guid = Guid.NewGuid();
								lokasyonHareketleri.lsh_harekettipi = 0;
								lokasyonHareketleri.lsh_lokasyonid = lokasyon.ls_id;
								lokasyonHareketleri.lsh_miktar = 1;
								lokasyonHareketleri.lsh_renk = 0;
								lokasyonHareketleri.lsh_serino = serino.chz_serino;
								lokasyonHareketleri.lsh_skt = DateTime.Now.Date;
								lokasyonHareketleri.lsh_sthguid = Guid.Empty;
								lokasyonHareketleri.lsh_stokkodu = serino.chz_stok_kodu;
								lokasyonHareketleri.lsh_tarih = DateTime.Now.Date;
								lokasyonHareketleri.lsh_parti = "";
								lokasyonHareketleri.lsh_lot = 0;
								// result is replaced by the insert's outcome; on failure the
								// message is overwritten after rollback.
								result = lokasyonHareketleri.Insert(_cmd);
								if(!result.Basarili){
									trn.Rollback();
									result.Basarili=false;
									result.Sonuc = "Lokasyon Hareketi Yapılamadı !";
									return result;
								}
							}
						}
					}else{
						// Durum 0 means the row has not passed the earlier step and printing is
						// refused.
						if(kutucerik.Durum==0){
							trn.Rollback();
							result.Basarili=false;
							result.Sonuc="Kalite Kontrol Yapılmamış!";
							return result;
						}
					}
					// The serial must be registered as a barcode; when no BARKOD_TANIMLARI row has
					// it as bar_kodu, one is inserted linking it to the serial's stock code.
					_cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI  with(NOLOCK) where bar_kodu=@bar_kodu";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@bar_kodu",seriNo);
					if(!barkod_tanimlari.ReadData(_cmd,o.session.erp.erpversiyon).Basarili){
						barkod_tanimlari.Temizle();
						barkod_tanimlari.bar_fileid=15;
						barkod_tanimlari.bar_create_user = o.session.erp.erpuserno;
						barkod_tanimlari.bar_create_date = DateTime.Now;
						barkod_tanimlari.bar_lastup_date = DateTime.Now;
						barkod_tanimlari.bar_lastup_user=o.session.erp.erpuserno;
						barkod_tanimlari.bar_baglantitipi=3;
						barkod_tanimlari.bar_barkodtipi=101;
						barkod_tanimlari.bar_stokkodu=serino.chz_stok_kodu;
						barkod_tanimlari.bar_partikodu="";
						barkod_tanimlari.bar_lotno=0;
						barkod_tanimlari.bar_kodu=seriNo;
						barkod_tanimlari.bar_serino_veya_bagkodu=seriNo;
						barkod_tanimlari.bar_Guid=Guid.NewGuid();
						result= barkod_tanimlari.Insert(_cmd,o);
						// A failed barcode insert rolls back and returns the insert's own
						// DefaultReturn.
						if(!result.Basarili){
							trn.Rollback();
							return result;
						}
					}
					// Commit comes before the label procedure, so the procedure's output and any
					// failure of it lie outside the transaction.
					trn.Commit();
					_cmd.CommandText = "exec " + "reelsp_185_yazdirBarkod" + " @userId,@sipGuid,@seriNo";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@userId", o.session.userid);
					_cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
					_cmd.Parameters.AddWithValue("@seriNo", seriNo);
					SqlDataAdapter _adapterchild = new SqlDataAdapter(_cmd);
					// One DataSet table per result set of the procedure; the whole set is
					// serialised into Sonuc.
					_adapterchild.Fill(_dschild);
					result.Basarili = true;
					result.Sonuc = Tools.tojson(_dschild);
				}
			} catch (Exception ex) {
				// An exception after BeginTransaction leaves the using block, and closing the
				// connection rolls back any transaction not yet committed.
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Prints the box label for the box that holds an order serial.
		/// </summary>
		public TeldaRia.DefaultReturn KoliYazdir(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = KoliYazdirLokal(PO,SeriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/KoliYazdir", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Validates serial and order, finds the content row and its box, marks the box printed and
		/// returns the box label data.
		/// </summary>
		public TeldaRia.DefaultReturn KoliYazdirLokal(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					_cmd.CommandText="SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where  chz_serino=@chz_serino ";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@chz_serino",SeriNo);
					// The serial must exist in STOK_SERINO_TANIMLARI before anything else is read.
					if(!serino.ReadData(_cmd,o.session.erp.erpversiyon).Basarili){
						result.Basarili=false;
						result.Sonuc="Geçersiz SeriNo : "+Tools.getstring(SeriNo);
						return result;
					}
					// The order is read by the guid carried in PO.
					if(!sipariş.ReadData(_cmd,o.session.erp.erpversiyon,Tools.getguid(PO)).Basarili){
						result.Basarili=false;
						result.Sonuc="Geçersiz PO  Numarası";
						return result;
					}
					// KutucerikControl
					_cmd.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipguid and serino=@serino";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipguid", sipariş.sip_Guid);
					_cmd.Parameters.AddWithValue("@serino", SeriNo);
					// The content row ties the order serial to its box through KutuRecno.
					if (kutucerik.ReadData(_cmd)) {
						if (kutu.ReadData(_cmd,kutucerik.KutuRecno)) {
							// The box's printed flag, user and time are written before the label
							// procedure runs, outside any transaction.
							kutu.yazdirildi=true;
							kutu.lastupuser=o.session.userid;
							kutu.lastupdate=DateTime.Now;
							kutu.Update(_cmd);
							// Same procedure as KoliYazdildiLokal, here given the barcode read
							// from the box row.
							_cmd.CommandText = "exec " + "reelsp_185_KoliYazdirBarkod" + " @userid,@KutuBarkodu";
							_cmd.Parameters.Clear();
							_cmd.Parameters.AddWithValue("@userid", o.session.userid);
							_cmd.Parameters.AddWithValue("@KutuBarkodu",kutu.KutuBarkodu);
							SqlDataAdapter _adapterchild = new SqlDataAdapter(_cmd);
							_adapterchild.Fill(_dschild);
							result.Basarili = true;
							result.Sonuc = Tools.tojson(_dschild);
							return result;
						}
					} else {
						// A missing content row returns this message without writing anything.
						result.Basarili = false;
						result.Sonuc = "Kutu İcerik Oluşturulmamiş !";
						return result;
					}
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Pre-check before printing a box label for an order serial.
		/// </summary>
		public TeldaRia.DefaultReturn KoliYazdirKontrol(String PO, String SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			if (Tools.getbool(o.session.localdencalis)) {
				result = KoliYazdirKontrolLokal(PO,SeriNo);
			} else {
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/BesliYazdirmaKontrol", new List<string>{ }, session, GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Walks serial, order, content row and box the same way as KoliYazdirLokal, then refuses
		/// when the box itself is already flagged printed.
		/// </summary>
		public TeldaRia.DefaultReturn KoliYazdirKontrolLokal(string PO, string SeriNo)
		{
			TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
			try {
				DataSet _dschild = new DataSet();
				using (SqlConnection _connection = new SqlConnection(o.connectionstring))
				{
					_connection.Open();
					_connection.ChangeDatabase(o.session.erp.erpdbname);
					SqlCommand _cmd = _connection.CreateCommand();
					_cmd.CommandTimeout = 0;
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod_tanimlari=new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					WelmeVia.MIKRO.Ortak.STOKLAR stok=new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.PARTILOT partilot=new WelmeVia.MIKRO.Ortak.PARTILOT();
					WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI serino=new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
					WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI cihaz=new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
					WelmeVia.MIKRO.Ortak.SIPARISLER sipariş=new WelmeVia.MIKRO.Ortak.SIPARISLER();
					DalleDex.WMS.Operasyon.REEL_KUTUICERIK kutucerik = new DalleDex.WMS.Operasyon.REEL_KUTUICERIK(_cmd);
					DalleDex.WMS.Operasyon.REEL_KUTULAR kutu= new DalleDex.WMS.Operasyon.REEL_KUTULAR(_cmd);
					_cmd.CommandText="SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where  chz_serino=@chz_serino ";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@chz_serino",SeriNo);
					if(!serino.ReadData(_cmd,o.session.erp.erpversiyon).Basarili){
						result.Basarili=false;
						result.Sonuc="Geçersiz SeriNo : "+Tools.getstring(SeriNo);
						return result;
					}
					if(!sipariş.ReadData(_cmd,o.session.erp.erpversiyon,Tools.getguid(PO)).Basarili){
						result.Basarili=false;
						result.Sonuc="Geçersiz PO  Numarası";
						return result;
					}
					// KutucerikControl
					_cmd.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipguid and serino=@serino";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@sipguid", sipariş.sip_Guid);
					_cmd.Parameters.AddWithValue("@serino", SeriNo);
					if (kutucerik.ReadData(_cmd)) {
						// An empty branch: a found box simply continues to the printed check
						// below.
						if (kutu.ReadData(_cmd,kutucerik.KutuRecno)) {
						} else {
							result.Basarili = false;
							result.Sonuc = "Kutu Bulunamadı";
							return result;
						}
					} else {
						result.Basarili = false;
						result.Sonuc = "Kutu İçerik Bulunamadı";
						return result;
					}
					// This checks REEL_KUTULAR's box-level flag, the one KoliYazdildiLokal and
					// KoliYazdirLokal set, not the content rows' flags.
					_cmd.CommandText = "select Count(*) from REEL_KUTULAR with(NOLOCK) WHERE  KutuBarkodu=@KutuBarkodu and yazdirildi=1";
					_cmd.Parameters.Clear();
					_cmd.Parameters.AddWithValue("@KutuBarkodu", Tools.getstring(kutu.KutuBarkodu));
					int Count =Tools.Tamsayi(_cmd.ExecuteScalar());
					// Any printed box row returns Basarili false; otherwise the call succeeds with
					// no Sonuc.
					if (Count>0) {
						result.Basarili = false;
						result.Sonuc = "Daha Önce Yazdirilmiş Seri Numarası";
						return result;
					}
					result.Basarili = true;
				}
			} catch (Exception ex) {
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}

		/// <summary>
		/// Plain carrier of four string properties, serialisable by Newtonsoft through its public
		/// auto-properties.
		/// </summary>
		public class Evrak
		{
			public string Carikod { get; set; }
			public string CariUnvan { get; set; }
			public string SiparisPONumarası { get; set; }
			public string Serino { get; set; }
		}
		/// <summary>
		/// Answer shape of KoliKontrolLokal: Message always holds the box barcode, and at most one
		/// of the two flags is true.
		/// </summary>
		public class KoliYazidirmaKontrol
		{
			public bool KoliYazdirilmismi { get; set; }
			public string Message { get; set; }
			public bool RafaKoyunuz { get; set; }
		}
		/// <summary>
		/// Row shape for the location query in SonKutuRafKontroluLokal; the property names match
		/// the SQL aliases so JSON deserialisation fills them.
		/// </summary>
		public class SeriNoLakasyonKontrol
		{
            public string Serino { get; set; }
            public string Lokasyon { get; set; }
        }
	}
}
