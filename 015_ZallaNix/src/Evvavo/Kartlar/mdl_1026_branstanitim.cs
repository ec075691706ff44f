/*
 * Saves, lists and deletes branch definition records in the session's master database, or hands
 * each operation to the remote API when the session is not set to run locally. Each public method
 * reads the session flag `localdencalis` and picks its `Local` variant or a call to `GetApiSonuc2`
 * built from `session.apipath`. Every path reports through a `DefaultReturn`, with `Basarili` as
 * the outcome and `Sonuc` as the message or data. An exception in a local variant is caught and
 * returned as a failure whose `Sonuc` holds the full exception text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Kartlar
{
    public class mdl_1026_branstanitim : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Input carrier shared by all three operations. Delete reads only `bransguid`, list reads
        /// only `bransbolumkodu`, and save reads the other three fields.
        /// </summary>
        public class BaseClass
        {
            public string bransguid { get; set; }
            public string bransbolumkodu { get; set; }
            public string branskodu { get; set; }
            public string bransadi { get; set; }
        }
        public mdl_1026_branstanitim(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Local mode calls `BransKaydetLocal` directly. Otherwise the save is sent to the
        /// `BransTanitim/BransKaydet` endpoint, with the model's type name passed along.
        /// </summary>
        public TeldaRia.DefaultReturn BransKaydet(BaseClass parameters)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.BransKaydetLocal(parameters);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(base.session.apipath + "apievvavo/BransTanitim/BransKaydet", new List<string>(), base.session, base.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Does the existence check and the insert in one serializable transaction, so there are
        /// two outcomes. Either a new row gets a fresh GUID, or a failure reports that a branch
        /// with that code and name already exists.
        /// </summary>
        public TeldaRia.DefaultReturn BransKaydetLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.o.connectionstring))
                {
                    sqlConnection.Open();
                    sqlConnection.ChangeDatabase(this.o.session.masterdb);
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();

                    // The record object is built on the same command that carries the transaction,
                    // so its `Insert` joins that transaction.
                    DalleDex.Evvavo.Kartlar.REEL_BRANS_TANITIM_KARTI brans_tanitim = new DalleDex.Evvavo.Kartlar.REEL_BRANS_TANITIM_KARTI(sqlCommand);
                    DataTable dataTable = new DataTable();
                    // Serializable isolation keeps what the existence check read locked until
                    // commit or rollback, so the check and the insert act as one step.
                    SqlTransaction transaction = sqlConnection.BeginTransaction(IsolationLevel.Serializable);
                    // `SqlCommand` refuses to execute on a connection with a pending local
                    // transaction unless its `Transaction` property is set, so this must come
                    // before the first query.
                    sqlCommand.Transaction = transaction;

                    // Any row returned by this procedure counts as a duplicate. Only an empty
                    // result leads to an insert.
                    sqlCommand.CommandText = "exec evvavosp_branskayitvarmi @bransbolumkodu,@branskodu,@bransadi";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@bransbolumkodu", TeldaRia.Tools.getstring(parameters.bransbolumkodu));
                    sqlCommand.Parameters.AddWithValue("@branskodu", TeldaRia.Tools.getstring(parameters.branskodu));
                    sqlCommand.Parameters.AddWithValue("@bransadi", TeldaRia.Tools.getstring(parameters.bransadi));
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    sqlDataAdapter.Fill(dataTable);
                    if (dataTable.Rows.Count == 0)
                    {
                        // The key is generated here rather than taken from `parameters.bransguid`,
                        // so a GUID sent by the caller is ignored on save.
                        brans_tanitim.brans_guid = TeldaRia.Tools.getstring(Guid.NewGuid());
                        brans_tanitim.brans_bolumkodu = TeldaRia.Tools.getstring(parameters.bransbolumkodu);
                        brans_tanitim.brans_kodu = TeldaRia.Tools.getstring(parameters.branskodu);
                        brans_tanitim.brans_adi = TeldaRia.Tools.getstring(parameters.bransadi);
                        d = brans_tanitim.Insert(sqlCommand);
                        // When the insert fails, the transaction is rolled back. The generic
                        // result text is replaced by the record object's own error message.
                        if (!d.Basarili)
                        {
                            transaction.Rollback();
                            d.Sonuc = brans_tanitim.hatamesaji;
                            return d;
                        }
                        d.Sonuc = "Branş Başarıyla Eklenmiştir!";
                    }
                    else
                    {
                        // For a duplicate nothing is written. Execution still reaches `Commit`
                        // below, which just ends the transaction.
                        d.Basarili = false;
                        d.Sonuc = "Branş Kodu:" + parameters.branskodu + " " + "Branş Adi:" + parameters.bransadi + " " + "olan branş zaten mevcuttur.Lütfen kaydetmek istediğiniz branşı kontrol ediniz!";
                    }
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // If the exception leaves a transaction open, it is rolled back when the `using`
                // block disposes the connection.
                d.Sonuc = ex.ToString();
                d.Basarili = false;
            }
            return d;
        }

        /// <summary>
        /// Same local-or-remote dispatch as the save, targeting the `BransTanitim/BransListele`
        /// endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn BransListele(BaseClass parameters)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.BransListeleLocal(parameters);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(base.session.apipath + "apievvavo/BransTanitim/BransListele", new List<string>(), base.session, base.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Runs the list procedure filtered by section code and returns the rows serialized as JSON
        /// in `Sonuc`. An empty result still counts as success.
        /// </summary>
        public TeldaRia.DefaultReturn BransListeleLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.o.connectionstring))
                {
                    sqlConnection.Open();
                    sqlConnection.ChangeDatabase(this.o.session.masterdb);
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();

                    sqlCommand.CommandText = "exec evvavosp_branslistele @bransbolumkodu";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@bransbolumkodu", TeldaRia.Tools.getstring(parameters.bransbolumkodu));
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(dataTable);
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                d.Sonuc = ex.ToString();
                d.Basarili = false;
            }
            return d;
        }

        /// <summary>
        /// Same local-or-remote dispatch as the save, targeting the `BransTanitim/BransSil`
        /// endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn BransSil(BaseClass parameters)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.BransSilLocal(parameters);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(base.session.apipath + "apievvavo/BransTanitim/BransSil", new List<string>(), base.session, base.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Deletes by GUID through the record object, with no transaction. `Delete` returns a
        /// boolean, so a failure gets a fixed message rather than a detailed one.
        /// </summary>
        public TeldaRia.DefaultReturn BransSilLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.o.connectionstring))
                {
                    sqlConnection.Open();
                    sqlConnection.ChangeDatabase(this.o.session.masterdb);
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();

                    DalleDex.Evvavo.Kartlar.REEL_BRANS_TANITIM_KARTI brans_tanitim = new DalleDex.Evvavo.Kartlar.REEL_BRANS_TANITIM_KARTI(sqlCommand);
                    DataTable dataTable = new DataTable();

                    // The GUID is stored as given and only passed through `getstring` when handed
                    // to `Delete`.
                    brans_tanitim.brans_guid = parameters.bransguid;

                    d.Basarili = brans_tanitim.Delete(sqlCommand, TeldaRia.Tools.getstring(brans_tanitim.brans_guid));
                    if (!d.Basarili)
                    {
                        d.Sonuc = "Branşı Silerken Bir Hata Oluştu!";
                        return d;
                    }
                    d.Sonuc = "Branş Başarıyla Silinmiştir!";
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                d.Sonuc = ex.ToString();
                d.Basarili = false;
            }
            return d;
        }
    }
}
