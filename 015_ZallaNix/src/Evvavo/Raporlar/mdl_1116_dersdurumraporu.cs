/*
 * Runs the 1116 report for chosen class sections and hands back the rows as JSON, either computed
 * here or fetched from a remote API. Listele reads the session flag localdencalis. When the flag
 * is set it delegates to Listelelocal, which switches to o.session.masterdb, joins the sections
 * into one comma-separated value and runs reelistsp_1116_Listele. The result always travels in a
 * DefaultReturn, with Basarili for success and Sonuc for data or an error message.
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
    public class mdl_1116_dersdurumraporu : BaseModel
    {
        public mdl_1116_dersdurumraporu(Oturum o, SessionUser session) : base(o, session) { }
        public class BaseClass
        {
            public string akademikyilkodu { get; set; }
            public string subekodu { get; set; }
            public string sinifguid { get; set; }
        }
        /// <summary>
        /// With localdencalis false the api_1116 Listele endpoint is called instead, and an empty
        /// argument list is sent in place of bc and sinifsube.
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
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1116/Listele", new List<string>(), session, this.GetType().Name);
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
                    // Switching to the session's master database first is what makes the
                    // unqualified procedure name below resolve.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Returning early on an empty list avoids calling Remove(-1) on the empty join
                    // result a few lines down.
                    if (sinifsube.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Şube Seçmelisiniz";
                        return dfn;
                    }

                    // Joins the sections with commas and then strips the trailing one, so
                    // ["X","Y","Z"] becomes "X,Y,Z".
                    string sinifsubeler = ""; foreach (string item in sinifsube)
                    {
                        sinifsubeler += item + ",";
                    }
                    sinifsubeler = sinifsubeler.Remove(sinifsubeler.Length - 1);

                    // The four arguments are passed by position, so their order must match the
                    // procedure's parameter list.
                    cmd.CommandText = "exec reelistsp_1116_Listele " +
                                   "@subekodu,@akademikyilkodu,@sinifguid,@sinifsube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.sinifguid));
                    cmd.Parameters.AddWithValue("@sinifsube", Tools.getstring(sinifsubeler));

                    // Zero disables the command timeout, so a slow report waits as long as the
                    // procedure takes.
                    cmd.CommandTimeout = 0;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dfn.Basarili = true;
                    // Success carries every row of the table as JSON, even when there are none.
                    dfn.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Failures are not thrown; the exception text is placed in Sonuc for the
                    // caller to show.
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }
    }
}
