/*
 * Saves the field layout of a named optik form: an optikadi plus a list of Src entries, each
 * giving an alanadi with its baslangic and uzunluk. Kaydet calls the
 * api_1045_Optikokumadegerleri/Kaydet endpoint unless localdencalis is set. When it is set,
 * KaydetLocal checks the input and writes one REEL_SINAV_OPTIK_OKUMA_DEGERLERI row per entry in a
 * single serializable transaction on a connection switched to o.session.masterdb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia.Utilities;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
	public class mdl_1045_sinavoptikokumadegerleri : global::ZallaNix.OrtakTanimlar.BaseModel
	{
		/// <summary>
		/// One field of the layout; baslangic and uzunluk are stored through Tools.Tamsayi and
		/// alanadi through Tools.getstring.
		/// </summary>
		public class Src
		{
			public int baslangic { get; set; }
			public int uzunluk { get; set; }
			public string alanadi { get; set; }
		}
		public class BaseClass
		{
			public Guid sinavguid { get; set; }
			public List<Src> ds { get; set; }
			public string optikadi { get; set; }
		}

		public mdl_1045_sinavoptikokumadegerleri(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
		{
		}
        public DefaultReturn Kaydet(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			if (global::TeldaRia.Tools.getbool(o.session.localdencalis))
			{
				result = KaydetLocal(parameters);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1045_Optikokumadegerleri/Kaydet", new List<string>(), session, GetType().Name);
			}
			return result;
		}
        public DefaultReturn KaydetLocal(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
				{
					sqlConnection.Open();
					sqlConnection.ChangeDatabase(o.session.masterdb);
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					REEL_SINAV_OPTIK_OKUMA_DEGERLERI rEEL_SINAV_OPTIK_OKUMA_DEGERLERI = new REEL_SINAV_OPTIK_OKUMA_DEGERLERI(sqlCommand);
					SqlTransaction transaction = sqlConnection.BeginTransaction(IsolationLevel.Serializable);
					sqlCommand.Transaction = transaction;
					// An empty or null optikadi, or a ds list with no entries, returns Basarili
					// false with a message before any row is written.
					if (parameters.optikadi == "" || parameters.optikadi == null)
					{
						result.Sonuc = "Optik Form Adını Girmelisiniz";
						result.Basarili = false;
						return result;
					}
					if (parameters.ds.Count == 0)
					{
						result.Sonuc = "Değerlerinizi Girmelisiniz";
						result.Basarili = false;
						return result;
					}
					// The same entity object is reused for every entry with a fresh guid each
					// time. For a ds holding two entries, two rows are inserted that share
					// optikadi and the session stamps, and if the second insert fails, the
					// rollback removes the first as well.
					foreach (Src d in parameters.ds)
					{
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.guid = Guid.NewGuid();
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.uzunluk = Tools.Tamsayi(d.uzunluk);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.baslangic = Tools.Tamsayi(d.baslangic);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.alanadi = Tools.getstring(d.alanadi);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.createdate = Tools.getdate(DateTime.Now);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.lastupdate = Tools.getdate(DateTime.Now);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.createuser = Tools.Tamsayi(session.erp.erpuserno);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.subekodu = Tools.getstring(session.reelist.subekodu);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
						rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.optikadi = Tools.getstring(parameters.optikadi);
						result = rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.Insert(sqlCommand);
						if (result.Basarili == false)
						{
							transaction.Rollback();
							result.Sonuc = rEEL_SINAV_OPTIK_OKUMA_DEGERLERI.hatamesaji;
							return result;
						}
					}
					// Commit happens only after every entry has been inserted, so the success
					// message covers the whole list.
					result.Sonuc = "Kaydınız Tamamlanmıştır ...";
					transaction.Commit();
				}
			}
			catch (Exception e)
			{
				result.Sonuc = e.ToString();
				result.Basarili = false;
			}
			return result;
		}

	}
}
