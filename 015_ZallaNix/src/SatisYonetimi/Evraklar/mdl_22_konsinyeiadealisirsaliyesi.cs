/*
 * Does the same local-or-remote dispatch for a second document kind, with a fuller local save.
 * KaydetLokal rejects a document with no lines, saves it through KonsinyeIadeIrsaliyesiKaydet and
 * resets the serial-number fields of every line in the same transaction. After commit it can close
 * a task through mdl_45_gorevtanitimi. BaseClass and Stok are plain data shapes, and here the
 * sequence and warehouse fields are strings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;

namespace ZallaNix.SatisYonetimi.Evraklar
{
	public class mdl_22_konsinyeiadealisirsaliyesi : BaseModel
	{
		public mdl_22_konsinyeiadealisirsaliyesi(Oturum o, SessionUser session) : base(o, session)
		{
		}

		public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = EvrakSiraNoAlLokal(menuno, seri);
			}
			else
			{
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_22_konsinyeiadealisirsaliyesi/EvrakSiraNoAl", new List<string>() { menuno.ToString(), seri }, session, this.GetType().ToString());
			}
			return result;
		}

		/// <summary>
		/// menuno is not used here; the number comes from KonsinyeIadeIrsaliyesiEvrakSiraNo by
		/// series alone.
		/// </summary>
		public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
		{
			DefaultReturn result = new DefaultReturn();
			mdlevraksiranumarasi mdlsiraalbklsatissiparisi = new mdlevraksiranumarasi(o, session);
			result = mdlsiraalbklsatissiparisi.KonsinyeIadeIrsaliyesiEvrakSiraNo(seri);
			return result;
		}

		/// <summary>
		/// gorevharguid is sent remotely as its string form. On the local path Guid.Empty means no
		/// task is closed.
		/// </summary>
		public DefaultReturn Kaydet(ReelClassLibrary.MIKRO.ORTAK.EVRAK_BILGILERI evrak, Guid gorevharguid)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = KaydetLokal(evrak, gorevharguid);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/Kaydet", new List<string>() { Tools.tojson(evrak), gorevharguid.ToString() }, session, this.GetType().Name);
			}
			return result;
		}

		public DefaultReturn KaydetLokal(ReelClassLibrary.MIKRO.ORTAK.EVRAK_BILGILERI evrak, Guid gorevharguid)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection conn = new SqlConnection(o.connectionstring))
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					cmd.CommandTimeout = 0;
					MIKRO.MDL.KONSINYE_HAREKETLERI_MDL konsinyehareketleri = new MIKRO.MDL.KONSINYE_HAREKETLERI_MDL();
					// An empty line list returns before any transaction is opened. A null dsevrak
					// throws here and the catch reports it as failure.
					if (evrak.dsevrak.Count == 0)
					{
						result.Basarili = false;
						result.Sonuc = "Kayıt Edilecek Detay Bulunamadı!";
						return result;
					}

					// One transaction covers the save and the serial updates. An exception inside
					// the loop leaves it uncommitted, and disposing the connection at the end of
					// the using block rolls it back.
					SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
					cmd.Transaction = tr;
					result = konsinyehareketleri.KonsinyeIadeIrsaliyesiKaydet(cmd, o, evrak);
					if (!result.Basarili)
					{
						tr.Rollback();
						return result;
					}

					// For each line, the STOK_SERINO_TANIMLARI row matching the stock code and
					// serial number gets the current date through bostarih, an empty series,
					// sequence 0 and an empty account code. A line with no matching row changes
					// nothing and raises no error.
					foreach (var item in evrak.dsevrak)
					{
						cmd.CommandText = "UPDATE STOK_SERINO_TANIMLARI set chz_st_tarih=@tarih, chz_st_evr_seri=@seri, chz_st_evr_sira=@sira, chz_st_cari_kodu=@cari where chz_stok_kodu=@stok and chz_serino=@serino";
						// The parameter names are reused on every pass, so the collection is
						// cleared first to avoid duplicate-name errors.
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@tarih", Tools.bostarih(DateTime.Now));
						cmd.Parameters.AddWithValue("@seri", "");
						cmd.Parameters.AddWithValue("@sira", 0);
						cmd.Parameters.AddWithValue("@cari", "");
						cmd.Parameters.AddWithValue("@stok", Tools.getstring(item.sto_kod));
						cmd.Parameters.AddWithValue("@serino", Tools.getstring(item.sto_serino));
						cmd.ExecuteNonQuery();
					}
					tr.Commit();
					var kayit = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.EVRAK_KAYIT>(result.Sonuc);
					// The message uses the series and sequence of the incoming evrak, not those in
					// kayit. For example, series "A" and sequence "12" are passed to EvrNoForm as
					// "A" and 12.
					kayit.KayitAciklama = "Evrak No: " + Tools.EvrNoForm(evrak.evrakseri, Tools.Tamsayi(evrak.evraksira)) + " Kayıt Tamamlandı!";

					// Task closing runs after Commit, outside the transaction. The depot comes
					// from hedefdepono, and the related guid, record number and table name come
					// from the first saved line.
					if (gorevharguid != Guid.Empty)
					{
						mdl_45_gorevtanitimi m = new mdl_45_gorevtanitimi(o, session);
						mdl_45_gorevtanitimi.GOREVKAPAT kapat = new mdl_45_gorevtanitimi.GOREVKAPAT();

						var k = kayit.dsevrak.FirstOrDefault();
						kapat.depono = Tools.Tamsayi(evrak.hedefdepono);
						kapat.gorevid = gorevharguid;
						// With no saved lines, kapat carries only the depot and task id.
						if (k != null)
						{
							kapat.relatedguid = k.relatedguid;
							kapat.relatedrecno = k.relatedrecno;
							kapat.tablename = Tools.getstring(k.tablename);
						}
						result = m.KullaniciGorevKapatLokal(kapat);
					}

					result.Sonuc = Tools.tojson(kayit);
					result.Basarili = true;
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
		/// Unlike the earlier shape, evraksira and depono are strings here, and the lines are held
		/// as Stok items in stoklar.
		/// </summary>
		public class BaseClass
		{
			public string evrakseri { get; set; }
			public string evraksira { get; set; }
			public DateTime evraktarihi { get; set; }
			public string belgeno { get; set; }
			public DateTime belgetarihi { get; set; }
			public string carikod { get; set; }
			public string adresno { get; set; }
			public int menuno { get; set; }
			public string odemeplani { get; set; }
			public string depono { get; set; }
			public string aciklama1 { get; set; }
			public string aciklama2 { get; set; }
			public string aciklama3 { get; set; }
			public string aciklama4 { get; set; }
			public string aciklama5 { get; set; }
			public string aciklama6 { get; set; }
			public string aciklama7 { get; set; }
			public string aciklama8 { get; set; }
			public string aciklama9 { get; set; }
			public string aciklama10 { get; set; }
			public List<mdl_22_konsinyeiadealisirsaliyesi.Stok> stoklar { get; set; }
		}

		/// <summary>
		/// Holds one line: quantity, price, the three isk fields and tutar are decimals, birimno
		/// and siprecno are ints, and sipguid is a Guid while guid is a string.
		/// </summary>
		public class Stok
		{
			public string stokkodu { get; set; }
			public Decimal miktar { get; set; }
			public int birimno { get; set; }
			public decimal fiyat { get; set; }
			public decimal isk1 { get; set; }
			public decimal isk2 { get; set; }
			public decimal isk3 { get; set; }
			public decimal tutar { get; set; }
			public int siprecno { get; set; }
			public Guid sipguid { get; set; }
			public string stokadi { get; set; }
			public string serino { get; set; }
			public string guid { get; set; }
			public string birimadi { get; set; }
		}
	}
}
