/*
 * Reads LANVEVIK_DUZELTME_SEBEB_TANIMLARI data from the ERP database named in the session. One
 * method searches through a stored procedure and the other fetches rows by code. Both return rows
 * as JSON in Sonuc and report exceptions as text with Basarili false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
namespace ZallaNix.MIKRO.MDL
{
    public class LANVEVIK_DUZELTME_SEBEB_TANIMLARI_MDL
    {
        /// <summary>
        /// Passes the session user id and the given menu number to
        /// reelsp_0_RafDuzeltmeSebebleriArama and returns whatever columns it yields.
        /// </summary>
        public DefaultReturn KodArama(Oturum o, int menuno)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "exec reelsp_0_RafDuzeltmeSebebleriArama @userid,@menuno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    SqlDataReader reader = cmd.ExecuteReader();
                    DataTable result = new DataTable();
                    // DataTable.Load reads the whole result set into memory before it is
                    // serialized.
                    result.Load(reader);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(result);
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
        /// Matches sdt_kod exactly and returns a JSON list, which is empty when no row matches.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string Kod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    LANVEVIK_DUZELTME_SEBEB_TANIMLARI sbb = new LANVEVIK_DUZELTME_SEBEB_TANIMLARI(cmd);

                    cmd.CommandText = "select * from LANVEVIK_DUZELTME_SEBEB_TANIMLARI with(nolock) where sdt_kod=@sdt_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sdt_kod", Kod);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable resulttable = new DataTable();
                    adapter.Fill(resulttable);
                    // The round trip through the typed list makes the output follow the
                    // LANVEVIK_DUZELTME_SEBEB_TANIMLARI class rather than the raw columns.
                    var result = JsonConvert.DeserializeObject<List<LANVEVIK_DUZELTME_SEBEB_TANIMLARI>>(Tools.tojson(resulttable));
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(result);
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
