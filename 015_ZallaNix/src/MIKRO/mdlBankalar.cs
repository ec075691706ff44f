/*
 * Searches banks by running a stored procedure on the ERP database or by calling a remote API,
 * depending on the session's local flag. The matching rows come back as JSON inside a
 * DefaultReturn. The connection details and session settings come from the Oturum and SessionUser
 * passed to BaseModel.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO
{
    public class mdlbankalar : BaseModel
    {
        public mdlbankalar(Oturum o, SessionUser session) : base(o, session) { }
        public DefaultReturn Bankayagoreara(string kasakodu)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = Bankayagorearalocal(kasakodu);
            }
            else
            {
                // The remote request sends an empty argument list, so kasakodu plays no part in
                // this branch.
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_bankalar/Bankayagoreara", new List<string>(), session, GetType().ToString());
            }
            return ret;
        }
		public DefaultReturn Bankayagorearalocal(string kasakodu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The code passes through Tools.mysearch before the procedure receives it.
                    cmd.CommandText = "exec reelsp_0_bankalar @kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(kasakodu));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    // The whole result table is serialized, so the JSON carries every column the
                    // procedure returns.
                    ret.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught and their full text is returned rather than thrown.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
    }
}
