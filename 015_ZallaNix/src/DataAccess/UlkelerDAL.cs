/*
 * Gives the country list as a DefaultReturn whose Sonuc is JSON text. The list comes either from
 * the local master database or from a remote API, depending on a session flag.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using ZallaNix.OrtakTanimlar;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess
{
    public class UlkelerDAL
    {
        /// <summary>
        /// When o.session.localdencalis reads as true, the query runs locally; otherwise the API
        /// path under o.session.apipath is called with an empty argument list.
        /// </summary>
        public DefaultReturn GetAll(Utilities.Oturum o)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = GetAllLocal(o);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(o.session.apipath + @"apireel/api_137_StokKarti/Ulkeler", new List<string>(), o.session, this.GetType().ToString());
            }
            return res;
        }
        /// <summary>
        /// Unlike the other data classes, this method does not throw. Any exception is caught and
        /// returned with Basarili=false and the exception text in Sonuc.
        /// </summary>
        public DefaultReturn GetAllLocal(Utilities.Oturum o)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    // Countries are read from the master database in erpmasterdbname, not from the
                    // company ERP database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpmasterdbname));
                    cmd.CommandText = @"select ulke_ulkekodu as Kod, ulke_ulkeadi as Ad from ULKELER with(nolock) order by ulke_ulkeadi";
                    cmd.Parameters.Clear();
                    var adapter = new SqlDataAdapter(cmd);
                    var datatable = new System.Data.DataTable();
                    adapter.Fill(datatable);
                    // The rows are mapped onto ULKELER through JSON using the aliases Kod and Ad,
                    // then serialized again into Sonuc, sorted by name.
                    var dataresults = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.Tables.ULKELER>>(Tools.tojson(datatable));
                    res.Basarili = true;
                    res.Sonuc = Tools.tojson(dataresults);
                }
            }
            catch (Exception e)
            {
                res.Basarili = false;
                res.Sonuc = e.ToString();
            }
            return res;

        }
    }
}
