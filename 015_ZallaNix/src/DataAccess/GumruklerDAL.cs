/*
 * Reads customs definitions from the ERP master database and returns them inside a DefaultReturn.
 * Each query opens its own connection, switches it to the session's master database and fills a
 * DataTable. The table then goes through a JSON round trip into GUMRUKLER objects, and that list
 * is serialized again as the Sonuc text. Errors never leave these methods: any exception becomes
 * Basarili false, with the exception text in Sonuc.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.DataAccess
{
    public class GumruklerDAL
    {
        #region Gumruk
        public DefaultReturn GetAll(Oturum o)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string only reaches the server. The catalog actually queried
                    // is the master ERP database named in the session, not the company database
                    // that the other data-access classes switch to.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpmasterdbname));
                    cmd.CommandText =
                        "select gumruk_gumrukkodu as Kod, gumruk_gumrukadi as Ad,gumruk_edikodu as [EdiKodu] from GUMRUK_TANIMLARI with(nolock) order by gumruk_gumrukkodu";
                    cmd.Parameters.Clear();
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    dataAdapter.Fill(dt);
                    // The DataTable is serialized and read back as GUMRUKLER, so the aliased
                    // columns Kod, Ad and EdiKodu bind to its properties by name. Newtonsoft skips
                    // any JSON field that has no matching member.
                    List<GUMRUKLER> list = JsonConvert.DeserializeObject<List<GUMRUKLER>>(Tools.tojson(dt));
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(list);
                }
            }
            catch (Exception e)
            {
                df.Basarili = false;
                df.Sonuc = e.ToString();
            }

            return df;
        }

        public DefaultReturn GetByKod(Oturum o, string Kod)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpmasterdbname));
                    cmd.CommandText =
                        "select gumruk_gumrukkodu as Kod, gumruk_gumrukadi as Ad,gumruk_edikodu as [EdiKodu] from GUMRUK_TANIMLARI with(nolock) where gumruk_gumrukkodu=@Kod order by gumruk_gumrukkodu";
                    cmd.Parameters.Clear();
                    // A code that matches no row still gives Basarili true, with an empty list
                    // serialized into Sonuc.
                    cmd.Parameters.AddWithValue("@Kod", Kod);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    dataAdapter.Fill(dt);
                    List<GUMRUKLER> list = JsonConvert.DeserializeObject<List<GUMRUKLER>>(Tools.tojson(dt));
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(list);
                }
            }
            catch (Exception e)
            {
                df.Basarili = false;
                df.Sonuc = e.ToString();
            }

            return df;
        }

        #endregion
    }
}
