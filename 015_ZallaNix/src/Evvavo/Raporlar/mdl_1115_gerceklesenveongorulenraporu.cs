/*
 * Runs the 1115 report for a set of class sections and returns it as JSON. The work is done either
 * by a stored procedure called here or by a remote API, chosen by the session flag localdencalis.
 * Listele picks the path. Listelelocal opens a connection from o.connectionstring, switches to
 * o.session.masterdb, joins the section list with commas and calls reelistsp_1115_Listele. Either
 * way the caller gets a DefaultReturn: Basarili marks success, and Sonuc carries the JSON or a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using TeldaRia;
using System.ComponentModel.DataAnnotations;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using System.Data.SqlTypes;

namespace ZallaNix.Evvavo.Raporlar
{
    public class mdl_1115_gerceklesenveongorulenraporu : BaseModel
    {
        public mdl_1115_gerceklesenveongorulenraporu(Oturum o, SessionUser session) : base(o, session) { }
        public class BaseClass
        {
            public string akademikyilkodu { get; set; }
            public string subekodu { get; set; }
            public string sinifguid { get; set; }
        }
        /// <summary>
        /// Dispatches on localdencalis. When it is true the query runs here through Listelelocal.
        /// Otherwise the api_1115 Listele endpoint is called with an empty argument list, and its
        /// DefaultReturn is handed straight back.
        /// </summary>
        public DefaultReturn Listele(BaseClass bc, List<string> sinifsube)
        {
            DefaultReturn dfn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfn = Listelelocal(bc, sinifsube);
            }
            else
            {
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1115/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dfn;
        }
        public DefaultReturn Listelelocal(BaseClass bc, List<string> sinifsube)
        {
            DefaultReturn dfn = new DefaultReturn();
            using (SqlConnection a = new SqlConnection(o.connectionstring))
            {
                try
                {
                    a.Open();
                    SqlCommand cmd = a.CreateCommand();
                    // The procedure is resolved in the database named by o.session.masterdb, so
                    // this switch must happen before the command executes.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // An empty section list is rejected with a message for the user. The check
                    // also has to come before the join below: trimming the last character of an
                    // empty string would throw.
                    if (sinifsube.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Şube Seçmelisiniz";
                        return dfn;
                    }

                    // Builds the comma-separated value the procedure expects. For ["A","B"] the
                    // loop yields "A,B," and Remove then drops the final comma, giving "A,B".
                    string sinifsubeler = ""; foreach (string item in sinifsube)
                    {
                        sinifsubeler += item + ",";
                    }
                    sinifsubeler = sinifsubeler.Remove(sinifsubeler.Length - 1);

                    cmd.CommandText = "exec reelistsp_1115_Listele " +
                                   "@subekodu,@akademikyilkodu,@sinifguid,@sinifsube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.sinifguid));
                    cmd.Parameters.AddWithValue("@sinifsube", Tools.getstring(sinifsubeler));

                    // A CommandTimeout of zero lets the procedure run with no time limit.
                    cmd.CommandTimeout = 0;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dfn.Basarili = true;
                    // The whole result table is serialized into Sonuc, and an empty table still
                    // counts as success.
                    dfn.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Any exception, from opening the connection through filling the table, is
                    // returned as its full text instead of propagating.
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }
    }
}
