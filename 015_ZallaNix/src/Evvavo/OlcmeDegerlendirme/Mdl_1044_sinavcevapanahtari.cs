/*
 * Stores one answer-key entry, a cevapsikki for a soruno under a sinavguid and dersiguid, either
 * directly in SQL Server or through the SinavCevapAnahtari/Kaydet endpoint, as chosen by the
 * session's localdencalis flag. The local path works in one serializable transaction on a
 * connection switched to o.session.masterdb. It first looks for rows with the same sinavguid,
 * dersiguid and soruno and runs an update procedure when one is found. It then reads a group name
 * for the dersiguid and inserts a new REEL_CEVAP_ANAHTARI row carrying it along with the session's
 * user, branch and academic year.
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
	public class mdl_1044_sinavcevapanahtari : global::ZallaNix.OrtakTanimlar.BaseModel
	{
		/// <summary>
		/// Input for one entry; guid is not read, since the insert generates its own.
		/// </summary>
		public class BaseClass
		{
			public Guid guid { get; set; }
			public Guid sinavguid { get; set; }
			public Guid dersiguid { get; set; }
			public int soruno { get; set; }
			public string cevapsikki { get; set; }
		}
		public mdl_1044_sinavcevapanahtari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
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
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/SinavCevapAnahtari/Kaydet", new List<string>(), session, GetType().Name);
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
					REEL_CEVAP_ANAHTARI rEEL_CEVAP_ANAHTARI = new REEL_CEVAP_ANAHTARI(sqlCommand);
					SqlTransaction transaction = sqlConnection.BeginTransaction(IsolationLevel.Serializable);
					sqlCommand.Transaction = transaction;
					DataTable dataTable = new DataTable();
					// The nolock hint lets this existence check read without taking shared locks,
					// even inside the serializable transaction.
					sqlCommand.CommandText = "select * from REEL_CEVAP_ANAHTARI with(nolock) where sinavguid=@sinavguid and dersiguid=@dersiguid and soruno=@soruno";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@sinavguid", parameters.sinavguid);
					sqlCommand.Parameters.AddWithValue("@dersiguid", parameters.dersiguid);
					sqlCommand.Parameters.AddWithValue("@soruno", parameters.soruno);
					new SqlDataAdapter(sqlCommand).Fill(dataTable);
					if (dataTable.Rows.Count > 0)
					{
						sqlCommand.CommandText = "exec reelistsp_1044_sinavcevapanahtariguncelle sinavguid=@sinavguid and dersiguid=@dersiguid and soruno=@soruno and cevapsikki =@cevapsikki";
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.AddWithValue("@sinavguid", parameters.sinavguid);
						sqlCommand.Parameters.AddWithValue("@dersiguid", parameters.dersiguid);
						sqlCommand.Parameters.AddWithValue("@soruno", parameters.soruno);
						sqlCommand.Parameters.AddWithValue("@cevapsikki", parameters.cevapsikki);
						try
						{
							sqlCommand.ExecuteNonQuery();
							result.Basarili = true;
							result.Sonuc = "Güncelleme İşlemi Başarılı";
						}
						catch (Exception e2)
						{
							transaction.Rollback();
							result.Basarili = false;
							result.Sonuc = e2.Message;
						}
					}
					// The group name comes from the scalar function reelistfn_sinavgrupismi
					// applied to the grupguid of the REEL_SINAV_DERS_ILISKILERI row whose guid
					// equals dersiguid, and it is copied onto the new answer row.
					sqlCommand.CommandText = "select dbo.reelistfn_sinavgrupismi(grupguid) from REEL_SINAV_DERS_ILISKILERI with(nolock) where guid = @dersguid";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@dersguid", parameters.dersiguid);
					string grupismi = Tools.getstring(sqlCommand.ExecuteScalar());
					rEEL_CEVAP_ANAHTARI.guid = Guid.NewGuid();
					rEEL_CEVAP_ANAHTARI.sinavguid = parameters.sinavguid;
					rEEL_CEVAP_ANAHTARI.dersiguid = parameters.dersiguid;
					rEEL_CEVAP_ANAHTARI.soruno = Tools.Tamsayi(parameters.soruno);
					rEEL_CEVAP_ANAHTARI.cevapsikki = Tools.getstring(parameters.cevapsikki);
					rEEL_CEVAP_ANAHTARI.grupismi = Tools.getstring(grupismi);
					rEEL_CEVAP_ANAHTARI.createdate = Tools.getdate(DateTime.Now);
					rEEL_CEVAP_ANAHTARI.lastupdate = Tools.getdate(DateTime.Now);
					rEEL_CEVAP_ANAHTARI.createuser = Tools.Tamsayi(session.erp.erpuserno);
					rEEL_CEVAP_ANAHTARI.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
					rEEL_CEVAP_ANAHTARI.subekodu = Tools.getstring(session.reelist.subekodu);
					rEEL_CEVAP_ANAHTARI.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
					// Insert reuses the transactional command; a failure rolls back and returns
					// the entity's error message in Sonuc.
					result = rEEL_CEVAP_ANAHTARI.Insert(sqlCommand);
					if (result.Basarili == false)
					{
						transaction.Rollback();
						result.Sonuc = rEEL_CEVAP_ANAHTARI.hatamesaji;
						return result;
					}
					result.Sonuc = "Kaydınız Tamamlanmıştır ...";
					transaction.Commit();
				}
			}
			catch (Exception e)
			{
				// Exceptions outside the update's own try, such as a failing group-name lookup,
				// come back as the full exception text with Basarili false.
				result.Sonuc = e.ToString();
				result.Basarili = false;
			}
			return result;
		}
	}
}
