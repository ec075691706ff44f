/*
 * Searches cash registers by code and type, either by running a stored procedure on the ERP
 * database or through a remote API call. The rows are returned as JSON in a DefaultReturn.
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
    public class mdlkasalar : BaseModel
    {
        public mdlkasalar(Oturum o, SessionUser session) : base(o, session) { }
        public DefaultReturn Kasayagoreare(string kasakodu,int tip)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = Kasayagorearelocal(kasakodu,tip);
            }
            else
            {
                // The remote request carries an empty argument list, so neither kasakodu nor tip
                // reaches the API from this branch.
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_kasalar/Kasayagoreare", new List<string>(), session, GetType().ToString());
            }
            return ret;
        }
		public DefaultReturn Kasayagorearelocal(string kasakodu,int tip)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // A fresh connection is opened on each call and switched to the ERP database, so
                // no connection state is shared between calls.
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_kasalar @kod,@tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(kasakodu));
                    // tip is already an int, but it still passes through Tools.Tamsayi before
                    // being sent.
                    cmd.Parameters.AddWithValue("@tip", Tools.Tamsayi(tip));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    // The whole result table is serialized, so the shape of the JSON follows
                    // whatever columns the procedure returns.
                    ret.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed result, with the exception's text in Sonuc.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
    }
}
