/*
 * Returns project names and project lists either from the local ERP database or from a remote API.
 * The choice depends on the session's localdencalis flag. The o and session objects come from
 * BaseModel. Each public method picks its path at call time: the local path works against the
 * database directly, and the remote path posts the arguments as a string list to a path under
 * session.apipath.
 */
using Newtonsoft.Json;
using RestSharp;
using ZallaNix.MIKRO.Models;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Data.SqlClient;
using System.Data;

using Reel.Core.Utilities;
using JalmeRia;
using System.Collections.Generic;
using System.Linq;
using static JalmeRia.Params;
using ReelClassLibrary.MIKRO.STOKLAR;




namespace ZallaNix.MIKRO.Models
{
    public class PROJELER_MODEL : BaseModel
    {
        public PROJELER_MODEL(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Calling projekodu.ToString() on the remote path throws when projekodu is null. The local
        /// path passes the value to PROJELER_MDL unchanged.
        /// </summary>
        public DefaultReturn ProjeAdi(string projekodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ProjeAdiLokal(projekodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiprojeler/ProjeAdi", new List<String>() { projekodu.ToString() }, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn ProjeAdiLokal(string projekodu)
        {
            DefaultReturn result = new DefaultReturn();
            PROJELER_MDL mdl = new PROJELER_MDL();
            result = mdl.ProjeAdi(o, projekodu);
            return result;
        }

        public DefaultReturn Projeler(string projekodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = Projelerlocal(projekodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiprojeler/Projeler", new List<String>() { projekodu.ToString() }, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns pro_kodu and pro_adi for every project whose code contains the given text, as a
        /// JSON DataTable. Any exception, including a failure in Open, is returned as Sonuc with
        /// Basarili false.
        /// </summary>
        public DefaultReturn Projelerlocal(string projekodu)
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    cmd.CommandText = @"select pro_kodu,pro_adi from PROJELER with(nolock)
where (pro_kodu like '%' + @kod + '%' or @kod='')";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(projekodu));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;

        }



    }





}
