/*
 * Saves an EVRAK_BILGILERI document and gets a document sequence number, each either directly
 * against SQL Server or through a remote API. Kaydet and EvrakSiraNoAl read the session's
 * localdencalis flag. When it is set they call their Lokal counterpart, and otherwise they send
 * their arguments as a string list to the matching apireel endpoint. KaydetLokal runs the save
 * through KONSINYE_HAREKETLERI_MDL inside one transaction and, on success, adds a completion
 * message to the returned record.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Evraklar
{
	public class mdl_21_konsinyedevirgirisambarfisi : BaseModel
	{
		public mdl_21_konsinyedevirgirisambarfisi(Oturum o, SessionUser session) : base(o, session)
		{
		}

		/// <summary>
		/// Returns whatever the chosen path returns. On the remote path the whole document travels
		/// as one JSON string, the only item in the argument list.
		/// </summary>
		public DefaultReturn Kaydet(ReelClassLibrary.MIKRO.ORTAK.EVRAK_BILGILERI evrak)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = KaydetLokal(evrak);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_21_konsinyedevirgirisambarfisi/Kaydet", new List<string>() { Tools.tojson(evrak) }, session, this.GetType().Name);
			}
			return result;
		}

		/// <summary>
		/// Opens its own connection, switches to the ERP database named in the session and runs the
		/// save in a ReadUncommitted transaction. A CommandTimeout of 0 removes the time limit. Any
		/// exception is caught and returned as Basarili false, with the exception text in Sonuc.
		/// </summary>
		public DefaultReturn KaydetLokal(ReelClassLibrary.MIKRO.ORTAK.EVRAK_BILGILERI evrak)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection conn = new SqlConnection(o.connectionstring))
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					// The switch comes before BeginTransaction, so every statement run through cmd
					// targets the ERP database.
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					cmd.CommandTimeout = 0;
					MIKRO.MDL.KONSINYE_HAREKETLERI_MDL konsinyehareketleri = new MIKRO.MDL.KONSINYE_HAREKETLERI_MDL();
					SqlTransaction tr = conn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
					cmd.Transaction = tr;
					result = konsinyehareketleri.KonsinyeDevirGirisDepoFisiKaydet(cmd, o, evrak);
					// On failure the transaction is rolled back and the callee's result is
					// returned as is, so its message reaches the caller.
					if (!result.Basarili)
					{
						tr.Rollback();
						return result;
					}
					tr.Commit();
					// Commit comes before this parse. If parsing Sonuc as EVRAK_KAYIT throws, the
					// catch reports failure although the rows are already committed.
					var kayit = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.EVRAK_KAYIT>(result.Sonuc);
					kayit.KayitAciklama = "Evrak No: " + Tools.EvrNoForm(kayit.evrakseri, Tools.Tamsayi(kayit.evraksira)) + " Kayıt Tamamlandı!";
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

		public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = EvrakSiraNoAlLokal(menuno, seri);
			}
			else
			{
				result = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_21_konsinyedevirgirisambarfisi/EvrakSiraNoAl", new List<string>() { menuno.ToString(), seri }, session, this.GetType().ToString());
			}
			return result;
		}

		/// <summary>
		/// menuno is not used here; the number is requested by series alone.
		/// </summary>
		public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
		{
			DefaultReturn result = new DefaultReturn();
			Sistem.Ortak.mdlevraksiranumarasi mdlsiraalbklsatissiparisi = new Sistem.Ortak.mdlevraksiranumarasi(o, session);
			result = mdlsiraalbklsatissiparisi.KonsinyeDevirGirisDepoFisiEvrakSiraNo(seri);
			return result;
		}

		/// <summary>
		/// evraksira and depono are nullable ints, and dsevrak holds the lines as STOKEKLE items.
		/// </summary>
		public class BaseClass
		{
			public int menuno { get; set; }
			public string evrakseri { get; set; }
			public int? evraksira { get; set; }
			public DateTime evraktarihi { get; set; }
			public string belgeno { get; set; }
			public DateTime belgetarihi { get; set; }
			public int? depono { get; set; }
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

			public List<ReelClassLibrary.MIKRO.STOKLAR.STOKEKLE> dsevrak { get; set; }
		}
	}
}
