/*
 * Loads the B2B product menu lists. StokMenuler calls StokMenulerLokal when the session's
 * localdencalis flag is set. Otherwise it calls the apimelvano Menuler/StokMenuler endpoint with
 * no arguments. The local path runs a stored procedure with no parameters on the ERP database and
 * returns all of its result sets as JSON.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Sistem
{
    public class mdl_2005_b2bmenuler : BaseModel
    {
        public mdl_2005_b2bmenuler(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }
        public DefaultReturn StokMenuler()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {

                result = StokMenulerLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apimelvano/Menuler/StokMenuler", new List<string> { }, session, this.GetType().Name);
            }
            return result;
        }
        public DefaultReturn StokMenulerLokal()
        {
            DefaultReturn result = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    // The procedure name is looked up in the ERP database named in the session,
                    // not in the connection string's default database.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandText = "exec b2b_menulisteleri";
                    command.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataSet allData = new DataSet();
                    // Each result set becomes one table in the DataSet. On any exception, Sonuc
                    // holds the exception text and Basarili is false.
                    da.Fill(allData);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(allData);


                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }


    }
}
