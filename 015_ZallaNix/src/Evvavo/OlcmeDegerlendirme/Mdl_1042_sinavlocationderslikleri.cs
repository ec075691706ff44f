/*
 * Manages the rows of REEL_SINAV_LOCATION_DERSLIKLERI, each tying a derslik, kontjyan, opsiyon and
 * blokvekatbilgisi to a locationguid. Each of the five operations comes as a pair. The plain
 * method reads the session's localdencalis flag and either calls its Local twin, which talks to
 * SQL Server directly, or forwards to a route under session.apipath. Every Local method opens its
 * own connection from o.connectionstring and switches to o.session.masterdb before any command,
 * and the writing ones wrap their work in a serializable transaction. Results travel back in a
 * DefaultReturn whose Basarili flag marks success and whose Sonuc holds a message, error text or
 * JSON.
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
	public class mdl_1042_sinavlocationderslikleri : global::ZallaNix.OrtakTanimlar.BaseModel
	{
		/// <summary>
		/// Carries the input for every operation: the local save reads all fields except guid,
		/// SilLocal needs only guid, GuncelleLocal sends all six, and DerslikListlocal uses only
		/// locationguid.
		/// </summary>
		public class BaseClass
		{
			public string derslik { get; set; }
			/// <summary>
			/// Identifies an existing row for delete and update; KaydetLocal generates a new guid
			/// and ignores this value.
			/// </summary>
			public Guid guid { get; set; }
			public Guid locationguid { get; set; }
			public int kontjyan { get; set; }
			public int opsiyon { get; set; }
            public string blokvekatbilgisi { get; set; }
        }
		/// <summary>
		/// o supplies the connection string and database name, and session supplies the user,
		/// branch and academic year stamped on records plus the API path for remote calls.
		/// </summary>
		public mdl_1042_sinavlocationderslikleri(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
		{
		}
        /// <summary>
        /// Chooses the route on each call: when getbool of localdencalis is true the row is written
        /// here through KaydetLocal, otherwise the Sinavlocationderslikleri/Kaydet endpoint is
        /// called and its DefaultReturn is passed back as is.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			if (global::TeldaRia.Tools.getbool(o.session.localdencalis))
			{
				result = KaydetLocal(parameters);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationderslikleri/Kaydet", new List<string>(), session, GetType().Name);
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
					// Tables and procedures are then resolved in the database named by
					// o.session.masterdb rather than the connection string's default.
					sqlConnection.ChangeDatabase(o.session.masterdb);
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					// The entity is built around the same command that later receives the
					// transaction, so its Insert runs inside that transaction.
					REEL_SINAV_LOCATION_DERSLIKLERI rEEL_SINAV_LOCATION_DERSLIKLERI = new REEL_SINAV_LOCATION_DERSLIKLERI(sqlCommand);
					SqlTransaction transaction = sqlConnection.BeginTransaction(IsolationLevel.Serializable);
					sqlCommand.Transaction = transaction;
					// A fresh guid on every save means saving the same input twice gives two rows.
					rEEL_SINAV_LOCATION_DERSLIKLERI.guid = Guid.NewGuid();
					rEEL_SINAV_LOCATION_DERSLIKLERI.derslik = Tools.getstring(parameters.derslik);
					rEEL_SINAV_LOCATION_DERSLIKLERI.konteyjan = Tools.Tamsayi(parameters.kontjyan);
					rEEL_SINAV_LOCATION_DERSLIKLERI.opsiyon = Tools.Tamsayi(parameters.opsiyon);
					rEEL_SINAV_LOCATION_DERSLIKLERI.locationguid = parameters.locationguid;
					rEEL_SINAV_LOCATION_DERSLIKLERI.blokvekatbilgisi = Tools.getstring(parameters.blokvekatbilgisi);
					// Create and update stamps start equal; both user fields come from the
					// session's ERP user number, and the branch and academic year codes come from
					// session.reelist.
					rEEL_SINAV_LOCATION_DERSLIKLERI.createdate = Tools.getdate(DateTime.Now);
					rEEL_SINAV_LOCATION_DERSLIKLERI.lastupdate = Tools.getdate(DateTime.Now);
					rEEL_SINAV_LOCATION_DERSLIKLERI.createuser = Tools.Tamsayi(session.erp.erpuserno);
					rEEL_SINAV_LOCATION_DERSLIKLERI.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
					rEEL_SINAV_LOCATION_DERSLIKLERI.subekodu = Tools.getstring(session.reelist.subekodu);
					rEEL_SINAV_LOCATION_DERSLIKLERI.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
					result = rEEL_SINAV_LOCATION_DERSLIKLERI.Insert(sqlCommand);
					// On a failed insert the transaction is rolled back and Sonuc is replaced with
					// the entity's own error message, while Basarili stays false as Insert
					// returned it.
					if (result.Basarili == false)
					{
						transaction.Rollback();
						result.Sonuc = rEEL_SINAV_LOCATION_DERSLIKLERI.hatamesaji;
						return result;
					}
					result.Sonuc = "Kaydınız Tamamlanmıştır ...";
					transaction.Commit();
				}
			}
			catch (Exception e)
			{
				// Failures outside the insert, such as opening the connection, report the full
				// exception text with stack trace, unlike the Message-only text of the inner
				// catches in SilLocal and GuncelleLocal.
				result.Sonuc = e.ToString();
				result.Basarili = false;
			}
			return result;
		}
        public DefaultReturn Sil(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			if (global::TeldaRia.Tools.getbool(o.session.localdencalis))
			{
				result = SilLocal(parameters);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationderslikleri/Sil", new List<string>(), session, GetType().Name);
			}
			return result;
		}
        /// <summary>
        /// Deletes by guid alone; a guid that matches no row still reports success, because the
        /// affected-row count from ExecuteNonQuery is not checked.
        /// </summary>
        public DefaultReturn SilLocal(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
				{
					sqlConnection.Open();
					sqlConnection.ChangeDatabase(o.session.masterdb);
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					SqlTransaction transaction = sqlConnection.BeginTransaction(IsolationLevel.Serializable);
					sqlCommand.Transaction = transaction;
					sqlCommand.CommandText = "delete from REEL_SINAV_LOCATION_DERSLIKLERI where guid= @guid";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@guid", parameters.guid);
					try
					{
						sqlCommand.ExecuteNonQuery();
						result.Basarili = true;
						result.Sonuc = "Silme İşlemi Başarılı";
					}
					catch (Exception e2)
					{
						// A failing delete is rolled back and returns at once, so the Commit below
						// is reached only after the statement succeeds.
						transaction.Rollback();
						result.Basarili = false;
						result.Sonuc = e2.Message;
						return result;
					}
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
		public DefaultReturn Guncelle(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			if (global::TeldaRia.Tools.getbool(o.session.localdencalis))
			{
				result = GuncelleLocal(parameters);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationderslikleri/Guncelle", new List<string>(), session, GetType().Name);
			}
			return result;
		}
        /// <summary>
        /// Hands the update to reelistsp_1042_guncelle with arguments in the order guid, derslik,
        /// kontjyan, opsiyon, locationguid, blokvekatbilgisi; unlike KaydetLocal, the values go in
        /// as given, without the Tools conversions.
        /// </summary>
        public DefaultReturn GuncelleLocal(BaseClass parameters)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
				{
					sqlConnection.Open();
					sqlConnection.ChangeDatabase(o.session.masterdb);
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					SqlTransaction transaction = sqlConnection.BeginTransaction(IsolationLevel.Serializable);
					sqlCommand.Transaction = transaction;
					sqlCommand.CommandText = "exec reelistsp_1042_guncelle @guid,@derslik,@kontejyan,@opsiyon,@location,@blokvekatbilgisi";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@guid", parameters.guid);
					sqlCommand.Parameters.AddWithValue("@derslik", parameters.derslik);
					sqlCommand.Parameters.AddWithValue("@kontejyan", parameters.kontjyan);
					sqlCommand.Parameters.AddWithValue("@opsiyon", parameters.opsiyon);
					sqlCommand.Parameters.AddWithValue("@location", parameters.locationguid);
					sqlCommand.Parameters.AddWithValue("@blokvekatbilgisi", parameters.blokvekatbilgisi);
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
						return result;
					}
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
        public DefaultReturn List()
		{
			DefaultReturn result = new DefaultReturn();
			if (global::TeldaRia.Tools.getbool(o.session.localdencalis))
			{
				result = Listlocal();
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationderslikleri/List", new List<string>(), session, GetType().Name);
			}
			return result;
		}
        /// <summary>
        /// Reads without a transaction and turns the filled DataTable into JSON with Tools.tojson.
        /// </summary>
        public DefaultReturn Listlocal()
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
				{
					sqlConnection.Open();
					sqlConnection.ChangeDatabase(o.session.masterdb);
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandText = "exec reelistsp_1042_list";
					sqlCommand.Parameters.Clear();
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
					DataTable dataTable = new DataTable();
					sqlDataAdapter.Fill(dataTable);
					// Zero rows are reported as Basarili false with a no-data message, so callers
					// get the same flag for no rows as for an exception and must read Sonuc to
					// tell them apart.
					if (dataTable.Rows.Count > 0)
					{
						result.Basarili = true;
						result.Sonuc = Tools.tojson(dataTable);
					}
					else
					{
						result.Basarili = false;
						result.Sonuc = "Veri Bulunmamaktadır!";
					}
				}
			}
			catch (Exception e)
			{
				result.Sonuc = e.ToString();
				result.Basarili = false;
			}
			return result;
		}

        public DefaultReturn DerslikList(BaseClass bc)
        {
            DefaultReturn result = new DefaultReturn();
            if (global::TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = DerslikListlocal( bc);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Sinavlocationderslikleri/DerslikList", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        public DefaultReturn DerslikListlocal(BaseClass bc)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    sqlConnection.ChangeDatabase(o.session.masterdb);
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "exec reelistsp_1042_dersliklist @guid";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@guid", bc.locationguid);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    // As in Listlocal, zero rows give Basarili false and a no-data message instead
                    // of an empty JSON result.
                    if (dataTable.Rows.Count > 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dataTable);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }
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
