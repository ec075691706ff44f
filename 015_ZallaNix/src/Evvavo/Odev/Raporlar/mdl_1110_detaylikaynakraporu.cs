/*
 * Produces a detailed resource report for a branch, academic year and grade level. When
 * localdencalis is true it runs a stored procedure locally and returns the rows as JSON; when it
 * is false it calls a remote API endpoint instead.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Odev.Raporlar
{
    public class mdl_1110_detaylikaynakraporu : BaseModel
    {
        public mdl_1110_detaylikaynakraporu(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Picks local or remote by the session's localdencalis flag. The remote call goes to the
        /// api_1109/Listele endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn Listele(string sube,string akademikyil,string sinifduzeyi)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLocal(sube, akademikyil, sinifduzeyi);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1109/Listele", new List<string>(), session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Unlike the homework-check reports, this method checks none of its inputs. It passes
        /// sube, akademikyil and sinifduzeyi straight through the Tools conversions to the
        /// procedure.
        /// </summary>
        public DefaultReturn ListeleLocal(string sube, string akademikyil, string sinifduzeyi)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // @userid comes first here, and because the exec call is positional, this
                    // order must match the procedure's declared parameters.
                    com.CommandText = "exec reelistsp_1100_listele @userid,@sube,@akademikyil,@sinifduzeyi";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    com.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    com.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    com.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(sinifduzeyi));
                    
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }

                catch (Exception ex)
                {
                    var msg = ex.Message;
                    // A missing database object yields the resource-definition message and the
                    // tanimlama error code, while any other exception returns its full text.
                    if (msg.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Kaynak Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.tanimlama;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }

                }

            }
            return c;
        }




    }
}
