/*
 * Searches POS records by code for the session. The localdencalis flag chooses between the
 * reelsp_0_poslar stored procedure in the ERP database and a remote API call. The direct path
 * returns the rows as JSON in a DefaultReturn and reports errors there instead of throwing.
 */
using TeldaRia.Utilities;
using TeldaRia;
using System;
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using System.Data;
using TeldaRia.Utilities;
namespace ZallaNix.MIKRO
{
    public class mdlposlar : BaseModel
    {
        public mdlposlar(Oturum o, SessionUser session) : base(o, session) { }
        public DefaultReturn Posagoreara(string poskodu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = Posagorearalocal(poskodu);
            }
            else
            {
                List<string> parformater = new List<string>();
                // The API call is made with an empty parameter list.
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_poslar/Posagoreara", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn Posagorearalocal(string poskodu)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The same procedure is used for every ERP version, so no version check is
                    // made here.
                    cmd.CommandText = @"exec reelsp_0_poslar @kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", poskodu.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                // Basarili false marks Sonuc as exception text rather than JSON.
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
    }
}
