/*
 * Wraps lookups on the HAREKET_GRUBU_3 table behind DefaultReturn, where Basarili is the success
 * flag and Sonuc carries either JSON or error text. Each method opens its own SqlConnection from
 * the session, switches to the session's ERP database, runs one command and disposes the
 * connection when the using block ends. Three methods call search procedures with the session user
 * and a menu number, and ReadData fetches one row by code through the HAREKET_GRUBU_3 entity.
 * Exceptions are caught and returned as a failed result, not thrown.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel;

namespace ZallaNix.MIKRO.MDL
{
    public class HAREKET_GRUBU_3_MDL
    {
        /// <summary>
        /// Row shape Arama uses to cut search results down to code and name; the DisplayName
        /// attributes give readable labels to anything that reads component metadata.
        /// </summary>
        public class ARAMA
        {
            [DisplayName("Hareket grup 3 kodu")]
            public string hg3_kod { get; set; }
            [DisplayName("Hareket grup 3 İsmi")]
            public string hg3_isim { get; set; }
        }


        /// <summary>
        /// Returns only hg3_kod and hg3_isim. The rows go from DataTable to JSON, then to a List of
        /// ARAMA, then back to JSON. Json.NET ignores members with no matching property by default,
        /// so other columns from the procedure are dropped.
        /// </summary>
        public DefaultReturn Arama(Oturum o, int menuno, string ipucu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // ChangeDatabase requires an open connection, so it must stay after Open; the
                    // procedure then runs in the ERP database, not the one named in the connection
                    // string.
                    cnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var cmd = cnn.CreateCommand();
                    cmd.CommandText = "exec reelsp_0_HareketGupKodu3Ara @userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Load(cmd.ExecuteReader());
                    List<ARAMA> QData = JsonConvert.DeserializeObject<List<ARAMA>>(Tools.tojson(dt));
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(QData);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                // ex.ToString() puts the exception type, message and stack trace into Sonuc.
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }

        /// <summary>
        /// Reads one HAREKET_GRUBU_3 row by exact hg3_kod and returns the filled entity as JSON; a
        /// null or empty code fails with a prompt before any connection is opened.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string hareketgrupkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (string.IsNullOrEmpty(hareketgrupkodu))
            {
                dr.Basarili = false;
                dr.Sonuc = "Hareket Grup Kodu Seçiniz!";
                return dr;
            }

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    HAREKET_GRUBU_3 _x = new HAREKET_GRUBU_3();
                    cmd.CommandText = "select * from HAREKET_GRUBU_3 with(nolock)  where hg3_kod=@hg3_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@hg3_kod", hareketgrupkodu);
                    // The entity's ReadData runs the prepared query with the session's ERP version
                    // and returns its own DefaultReturn, which replaces dr.
                    dr = _x.ReadData(cmd, o.session.erp.erpversiyon);
                    if (dr.Basarili == false)
                    {
                        // Whatever the entity read put in Sonuc is overwritten with this fixed
                        // invalid-code message.
                        dr.Sonuc = "Geçersiz Hareket Grup Kodu!" + Environment.NewLine + "Hareket Grup Kodu Seçiniz!";
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(_x);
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
        /// Calls the same procedure as Arama but returns the whole DataTable as JSON, so every
        /// column the procedure yields reaches the caller.
        /// </summary>
        public DefaultReturn HareketGrupKoduArama(Oturum o, int menuno, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_HareketGupKodu3Ara @userid,@menuno,@search";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@search", Tools.mysearch(arama));
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Same pattern as HareketGrupKoduArama with a different procedure; the full result table
        /// is returned as JSON.
        /// </summary>
        public DefaultReturn HareketGrupIsmiArama(Oturum o, int menuno, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_HareketGupIsmi3Ara @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
