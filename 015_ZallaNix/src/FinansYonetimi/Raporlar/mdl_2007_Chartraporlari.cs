/*
 * Produces three ERP reports as JSON: the invoices issued to a customer, the orders received from
 * a customer, and the company information. Each public method reads the session's localdencalis
 * flag. When it is set, the matching Local method runs a stored procedure on the ERP database;
 * otherwise the arguments go to the same-named action under apireel/api_2007 through GetApiSonuc2.
 * Every Local method opens its own connection and turns the procedure's result table straight into
 * JSON. On failure it sets Basarili false and puts the exception text in Sonuc.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.FinansYonetimi.Raporlar
{
    public class mdl_2007_Chartraporlari : OrtakTanimlar.BaseModel
    {
        public mdl_2007_Chartraporlari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
          : base(o, session)
        {

        }

        /// <summary>
        /// The remote call receives carikod as the only element of a string list. Its DefaultReturn
        /// is passed back untouched.
        /// </summary>
        public TeldaRia.DefaultReturn CariKesilenFaturalarRaporu(string carikod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = CariKesilenFaturalarRaporuLocal(carikod);
            }
            else
            {
                List<string> lst = new List<string> { carikod };

                // GetType().ToString() sends the namespace-qualified name,
                // "ZallaNix.FinansYonetimi.Raporlar.mdl_2007_Chartraporlari", not the bare class
                // name.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2007/CariKesilenFaturalarRaporu", lst, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// The using block disposes the connection on both success and exception. Any exception is
        /// caught and reported through dr rather than thrown.
        /// </summary>
        public TeldaRia.DefaultReturn CariKesilenFaturalarRaporuLocal(string carikod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // All three reports run in the ERP database named in the session, so that name
                    // must be set before any Local method is called.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));


                    // The procedure's arguments are positional, so the order @ns, @ctrl, @userid,
                    // @kod must match its parameter list.
                    cmd.CommandText = "exec reelsp_2007_Kesilenfaturalarraporu @ns,@ctrl,@userid,@kod";
                    cmd.Parameters.Clear();
                    // @ns and @ctrl are bound as empty strings on every call from this class.
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // carikod passes through getstring before it is bound, unlike the userid,
                    // which is bound as it is.
                    cmd.Parameters.AddWithValue("@kod", TeldaRia.Tools.getstring(carikod));
                    DataTable dt = new DataTable();
                    // DataTable.Load reads a single result set from the reader, so only that one
                    // reaches the JSON.
                    dt.Load(cmd.ExecuteReader());


                    dr.Basarili = true;
                    // No typed mapping is applied: column names and types come out exactly as the
                    // procedure returns them.
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Follows the same dispatch as the invoice report, differing only in the API action name.
        /// </summary>
        public TeldaRia.DefaultReturn CariAlinanSiparislerRaporu(string carikod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = CariAlinanSiparislerRaporuLocal(carikod);
            }
            else
            {
                List<string> lst = new List<string> { carikod };

                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2007/CariAlinanSiparislerRaporu", lst, session, this.GetType().ToString());
            }
            return dr;
        }

        public TeldaRia.DefaultReturn CariAlinanSiparislerRaporuLocal(string carikod)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));


                    // Same parameter layout as the invoice report; only the procedure name
                    // differs.
                    cmd.CommandText = "exec reelsp_2007_CariAlinanSiparislerRaporu @ns,@ctrl,@userid,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", TeldaRia.Tools.getstring(carikod));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());


                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Takes no customer code, so an empty list is sent on the remote path.
        /// </summary>
        public TeldaRia.DefaultReturn FirmaBilgileri()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = FirmaBilgileriLocal();
            }
            else
            {
                List<string> lst = new List<string> { };

                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2007/FirmaBilgileri", lst, session, this.GetType().ToString());
            }
            return dr;
        }

        public TeldaRia.DefaultReturn FirmaBilgileriLocal()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));


                    // Binds only the three shared parameters; there is no @kod, since the report
                    // does not depend on a customer.
                    cmd.CommandText = "exec reelsp_2007_Firmabilgileri @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());


                    dr.Basarili = true;
                    // Same outcome handling as the customer reports: Basarili true with the whole
                    // table serialized into Sonuc.
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
    }
}
