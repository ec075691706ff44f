/*
 * Returns the rows of a stored procedure as JSON inside a DefaultReturn. The work happens either
 * directly against the session's master database or through the remote API, depending on the
 * session's localdencalis flag. Listele picks the path, and ListeleLocal runs the procedure and
 * maps errors into the result.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Sistem.Raporlar
{
    public class mdl_1089_ortakyillikplandakullanilmayantanimlamalar : BaseModel
    {
        public mdl_1089_ortakyillikplandakullanilmayantanimlamalar(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// When the session is set to work locally the procedure runs here through ListeleLocal.
        /// Otherwise the apireelist/api_1089/Listele endpoint is called through GetApiSonuc2 with
        /// an empty argument list, the session and this class's name, and its result is returned
        /// unchanged.
        /// </summary>
        public DefaultReturn Listele(string tip)
        {
            DefaultReturn dr1 = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr1 = ListeleLocal(tip);
            }
            else
            {
                dr1 = StaticClasses.GetApiSonuc2(session.apipath + ("apireelist/api_1089/Listele"), new List<string>(), this.session, this.GetType().Name);
            }
            return dr1;
        }

        public DefaultReturn ListeleLocal(string tip)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The procedure runs in the master database named by the session rather than
                    // the connection string's default database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1089_ortakyillikplandakullanilmayantanimlamalar @tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tip", Tools.getstring(tip));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tablo = new DataTable();
                    da.Fill(tablo);
                    dr.Basarili = true;
                    // The whole DataTable, however many rows, becomes the JSON string in Sonuc; an
                    // empty result still counts as success.
                    dr.Sonuc = Tools.tojson(tablo);
                }
                catch (Exception Ex)
                {
                    string aa = Ex.Message;
                    // SQL Server starts its message with "Invalid object name" when a referenced
                    // table or procedure does not exist. That case becomes a KayitBulunamadi
                    // result with a fixed message asking for a yearly plan to be defined. Any
                    // other failure returns the full exception text.
                    bool mesaj = aa.StartsWith("Invalid object name");
                    if (mesaj)
                    {
                        dr.Sonuc = "Yıllık Plan Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.KayitBulunamadi;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Ex.ToString();
                    }
                }
            }
            return dr;
        }
    }
}
