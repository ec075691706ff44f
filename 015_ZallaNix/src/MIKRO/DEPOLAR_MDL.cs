/*
 * Provides warehouse search and warehouse-name lookup for a session. Each lookup runs either
 * directly against the ERP database or through a remote API. The public methods check the
 * session's local flag, then either call their Lokal twin or pass their arguments, converted to
 * strings, to GetApiSonuc2 along with an endpoint under the session's API path. The Lokal methods
 * open their own connection from the session and switch to the ERP database. They report the
 * outcome through DefaultReturn, putting JSON, a name, a message or exception text into Sonuc.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using static ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.MIKRO
{
    public class DEPOLAR_MDL
    {
        public DefaultReturn Arama(Oturum o,string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                ret = AramaLokal(o, ns, ctrl, menuno, ipucu);
            }
            else
            {
                // Arguments travel as strings in the fixed order ns, ctrl, menuno, ipucu, so the
                // remote side must read them in that order.
                ret = GetApiSonuc2(o.session.apipath + "apireel/apidepolar/Arama", new List<string> { Tools.getstring(ns), Tools.getstring(ctrl), Tools.getstring(menuno), Tools.getstring(ipucu) }, o.session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// On success, Sonuc holds a JSON array of ARAMA objects.
        /// </summary>
        public DefaultReturn AramaLokal(Oturum o, string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    // The connection string's default database is replaced by the session's ERP
                    // database before any query runs.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_DepoAra @ns,@ctrl,@userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", ns);
                    cmd.Parameters.AddWithValue("@ctrl", ctrl);
                    // The user id comes from the session, not from the caller.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    // The hint passes through Tools.mysearch before the procedure uses it as the
                    // search key.
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // The table is converted to JSON, read back as ARAMA items and serialized
                    // again. As a result, only the dep_no and dep_adi columns survive in the
                    // output.
                    List<ARAMA> sonuc2 = JsonConvert.DeserializeObject<List<ARAMA>>(Tools.tojson(dt));
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(sonuc2);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                // Any failure, including connection or procedure errors, yields Basarili false
                // with the full exception text in Sonuc.
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        public DefaultReturn DepoIsmi(Oturum o,int depono)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = DepoIsmiLokal(o, depono);
            }
            else
            {
                // The warehouse number is sent as its string form, the only element in the list.
                ret = GetApiSonuc2(o.session.apipath + "apireel/apidepolar/DepoIsmi", new List<string> { Tools.getstring(depono) }, o.session, GetType().ToString());
            }
            return ret;
        }
        public DefaultReturn DepoIsmiLokal(Oturum o, int depono)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.DEPOLAR dep = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    // The warehouse is looked up by its number in code mode. On success Sonuc
                    // holds only the plain name, not JSON.
                    if (dep.ReadData(cmd, depono, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        ret.Basarili = true;
                        ret.Sonuc = dep.dep_adi;
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Describes the shape of one search row. The DisplayName attributes supply column captions
        /// to any component that reads them.
        /// </summary>
        public class ARAMA
        {
            [DisplayName("Depo No")]
            public int dep_no { get; set; }
            [DisplayName("Depo Adı")]
            public string dep_adi { get; set; }
        }
    }
}
