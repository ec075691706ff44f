/*
 * Manages school records in the REEL_OKULLAR table: saving, deleting, listing and updating. Each
 * public operation checks the session's localdencalis flag. When it is set, the operation runs its
 * Lokal/Local counterpart against the session's master database. Otherwise it forwards the request
 * to a remote API path and returns that DefaultReturn as received. The local write methods open
 * their own connection, switch to the master database, enlist one SqlCommand in a ReadCommitted
 * transaction and drive a REEL_OKULLAR row object through it. The local methods report failures,
 * including caught exceptions, through Basarili and Sonuc instead of throwing.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Data.SqlClient;
using RestSharp;
using TeldaRia;
using System.Linq;
using System.Data;
using Microsoft.SqlServer.Server;
using DalleDex.Structure;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{

	/// <summary>
	/// Reads the connection string and session flags through o and the API path through session,
	/// both of which are handed to the base constructor.
	/// </summary>
	public class mdl_1095_okullistesi:BaseModel
	{
		public mdl_1095_okullistesi(Oturum o, SessionUser session) : base(o, session)
		{

		}
		/// <summary>
		/// When localdencalis is true the row is written directly. Otherwise bc is serialized to
		/// JSON and sent as the single element of the argument list to the api_1095 Kaydet path.
		/// </summary>
		public DefaultReturn Kaydet(BaseClass bc)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = KaydetLokal(bc);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1095/Kaydet", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Validates the four required fields, then inserts a new row inside a transaction. The new
		/// row gets a fresh okul_guid and has the current user as both creator and last updater.
		/// </summary>
		public DefaultReturn KaydetLokal(BaseClass bc)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection conn = new SqlConnection(o.connectionstring))
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					// Every table used here lives in the master database named in the session, so
					// the switch happens before any query runs.
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_OKULLAR rpt = new REEL_OKULLAR(cmd);
					rpt.Temizle();
					
					// These required-field checks run before any transaction exists, so returning
					// early leaves nothing to roll back, and the using block still closes the
					// connection. Checks stop at the first empty field, in the order name, code,
					// province, district.
					if (string.IsNullOrEmpty(Tools.getstring(bc.okul_adi)))
					{
						result.Basarili = false;
						result.Sonuc = "Okul Adını Giriniz";
						return result;
					}
					if (string.IsNullOrEmpty(Tools.getstring(bc.okul_kodu)))
					{
						result.Basarili = false;
						result.Sonuc = "Okul Kodunu Giriniz";
						return result;
					}
					if (string.IsNullOrEmpty(Tools.getstring(bc.okul_il)))
					{
						result.Basarili = false;
						result.Sonuc = "Okul İlini Giriniz";
						return result;
					}
					if (string.IsNullOrEmpty(Tools.getstring(bc.okul_ilce)))
					{
						result.Basarili = false;
						result.Sonuc = "Okul İlçesini Giriniz";
						return result;
					}
					
					// The command must be given the transaction explicitly, because SqlClient
					// refuses to execute a command on a connection with a pending local
					// transaction unless the command is enlisted in it.
					SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
					cmd.Transaction = tran;
					rpt.okul_createdate = DateTime.Now;
					rpt.okul_createuser = o.session.userid;
					
					rpt.okul_lastupdate = DateTime.Now;
					rpt.okul_lastupuser = o.session.userid;
					rpt.okul_adi = Tools.getstring(bc.okul_adi);
					rpt.okul_kodu = Tools.getstring(bc.okul_kodu);
					rpt.okul_il = Tools.getstring(bc.okul_il);
					rpt.okul_ilce = Tools.getstring(bc.okul_ilce);
					// The GUID assigned here is the key that SilLocal and GuncelleLocal later use
					// to find this row.
					rpt.okul_guid = Guid.NewGuid();
					result = rpt.Insert(cmd);
					// On insert failure the transaction is rolled back and the row object's own
					// error text is kept, prefixed with a save-error label.
					if (!result.Basarili)
					{
						tran.Rollback();
						result.Sonuc = "Kaydetme Hatası: " + result.Sonuc;
						return result;
					}
					
					result.Sonuc = "Kayıt Başarılı";
					result.Basarili = true;
					tran.Commit();
				}
			}
			catch (Exception ex)
			{
				// Any exception, including failures to open the connection or switch database, is
				// returned as its full text instead of propagating.
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Chooses between SilLocal and the remote Sil path by the same localdencalis flag as
		/// Kaydet.
		/// </summary>
		public DefaultReturn Sil(string guid)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = SilLocal(guid);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1095/Sil", new List<string>() { }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Looks up the school by okul_guid inside a transaction and deletes it by its integer
		/// okul_id. When Delete returns false, the transaction is rolled back and the not-deleted
		/// message is returned.
		/// </summary>
		public DefaultReturn SilLocal(string guid)
		{
			DefaultReturn result = new DefaultReturn();
			using (SqlConnection conn = new SqlConnection(o.connectionstring))
			{
				try
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_OGRENCILER bosOgrenci = new REEL_OGRENCILER(cmd);
					SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
					cmd.Transaction = tran;

                    REEL_OKULLAR rpt = new REEL_OKULLAR(cmd);
                    cmd.CommandText = "select * from REEL_OKULLAR with(nolock) where okul_guid=@okul_guid";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@okul_guid", Tools.getguid(guid));
					if (rpt.ReadData(cmd))
					{
						// Delete takes the numeric id, so ReadData must first succeed to populate
						// okul_id from the matching row.
						result.Basarili = rpt.Delete(cmd, Tools.Tamsayi(rpt.okul_id));
					}
					
					if (result.Basarili)
					{
						result.Sonuc = "Okul Bilgileri Silindi";
                       
					}
					else
					{
						result.Sonuc = "Okul Bilgileri Silinemedi";
						result.Basarili = false;
						tran.Rollback();
						return result;
					}
					tran.Commit();
		
					result.Basarili = true;
				}
				catch (Exception ex)
				{
					result.Basarili = false;
					result.Sonuc = ex.ToString();
				}
			}
			return result;
		}
		/// <summary>
		/// Chooses between Listelelocal and the remote Listele path by the localdencalis flag.
		/// </summary>
		public DefaultReturn Listele(string adi,string kodu)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = Listelelocal(adi,kodu);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1095/Listele", new List<string>() { }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Returns matching schools as a JSON-serialized DataTable in Sonuc.
		/// </summary>
		public DefaultReturn Listelelocal(string adi,string kodu)
		{
			DefaultReturn result = new DefaultReturn();
			using (SqlConnection conn = new SqlConnection(o.connectionstring))
			{
				try
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					// An empty parameter switches its filter off. For example, with adi "" and
					// kodu "A1", the name condition is true for every row and only the code filter
					// applies, so all schools with code A1 come back ordered newest first by
					// okul_createdate.
					cmd.CommandText = "SELECT * FROM REEL_OKULLAR with(nolock) where (okul_adi=@okul_adi or @okul_adi='') and (okul_kodu=@okul_kodu or @okul_kodu='') order by okul_createdate desc";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@okul_adi", Tools.getstring(adi));
					cmd.Parameters.AddWithValue("@okul_kodu", Tools.getstring(kodu));
					SqlDataAdapter adp = new SqlDataAdapter(cmd);
					DataTable dt = new DataTable();
					adp.Fill(dt);
					result.Basarili = true;
					result.Sonuc = Tools.tojson(dt);
				}
				catch (Exception ex)
				{
					string hata = ex.Message;
					// SQL Server reports a missing table with a message beginning "Invalid object
					// name". That case is turned into the bilgieksik error code and a prompt to
					// define a school, instead of the raw exception text.
					var isinstance = hata.StartsWith("Invalid object name");
					if (isinstance)
					{
						result.Sonuc = "Okul Tanımlamalısınız ...";
						result.Basarili = false;
						result.Hatakodu = DefaultReturn.Hatakodlari.bilgieksik;
					}
					else
					{
						result.Basarili = false;
						result.Sonuc = ex.ToString();
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Chooses between GuncelleLocal and the remote path api_1086/Guncelle, which receives bc
		/// as JSON.
		/// </summary>
		public DefaultReturn Guncelle(BaseClass bc)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = GuncelleLocal(bc);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/Guncelle", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Checks the province and district pair against ILLER, then updates the existing row found
		/// by okul_guid. The row keeps its creation fields and gets a new last-update time and
		/// user.
		/// </summary>
		public DefaultReturn GuncelleLocal(BaseClass bc)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection conn = new SqlConnection(o.connectionstring))
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_OKULLAR rpt = new REEL_OKULLAR(cmd);
					rpt.Temizle();
	
						// The pair must exist together in ILLER. For example, with il X and ilce
						// Y, the count of rows having both names must be nonzero. Otherwise the
						// method stops with the select-district message before any transaction
						// begins.
						cmd.CommandText = "select count(*) from ILLER with(nolock) where iladi=@iladi and ilceadi=@ilceadi";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@iladi", Tools.getstring(bc.okul_il));
						cmd.Parameters.AddWithValue("@ilceadi", Tools.getstring(bc.okul_ilce));
						int counadress = Tools.Tamsayi(cmd.ExecuteScalar());
						if (counadress == 0)
						{
							result.Basarili = false;
							result.Sonuc = "İlçe Seçiniz";
							return result;
						}
						if (string.IsNullOrEmpty(Tools.getstring(bc.okul_il)))
						{
							result.Basarili = false;
							result.Sonuc = "İl  Giriniz";
							return result;
						}
						if (string.IsNullOrEmpty(Tools.getstring(bc.okul_ilce)))
						{
							result.Basarili = false;
							result.Sonuc = "İlçe  Giriniz";
							return result;
						}
						// The transaction starts only after validation. The same command that ran
						// the count is reused, so it must be enlisted before its next query.
						SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
						cmd.Transaction = tran;

						cmd.CommandText = "select * from REEL_OKULLAR with(nolock) where okul_guid=@okul_guid";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@okul_guid",Tools.getguid(bc.okul_guid));
						if (rpt.ReadData(cmd))
						{
							rpt.okul_lastupdate = DateTime.Now;
							rpt.okul_lastupuser = o.session.userid;
						    // Name, code, province and district are all overwritten with whatever
						    // bc holds, so the stored values are replaced rather than merged.
						    rpt.okul_adi = Tools.getstring(bc.okul_adi);
							rpt.okul_kodu = Tools.getstring(bc.okul_kodu);
							rpt.okul_il = Tools.getstring(bc.okul_il);
							rpt.okul_ilce = Tools.getstring(bc.okul_ilce);
							result = rpt.Update(cmd);
							// A failed Update rolls back and returns the row object's error text
							// behind a save-error prefix.
							if (!result.Basarili)
							{
								tran.Rollback();
							    result.Sonuc = "Kaydetme Hatası: " + result.Sonuc;
						        return result;
							}
						}
					
						result.Sonuc = "Güncelleme Başarılı";
						result.Basarili = true;
						tran.Commit();
					
				}
			}
			catch (Exception ex)
			{
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}

		/// <summary>
		/// Carries the school fields received from the caller and serialized for the remote API.
		/// okul_guid is a string and is converted with Tools.getguid whenever it is used in a
		/// query.
		/// </summary>
		public class BaseClass
		{
			public string okul_kodu { get; set; }
			public string okul_adi { get; set; }
			public string okul_il { get; set; }
			public string okul_ilce { get; set; }
			public string okul_guid { get; set; }
		}
	}
}
