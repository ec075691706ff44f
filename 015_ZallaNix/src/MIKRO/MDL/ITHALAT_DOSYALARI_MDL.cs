/*
 * Fetches import-file records from an ERP database and runs name and code searches over them.
 * ReadData reads one row from the ITHALAT_DOSYALARI table by its code, and the other methods run
 * stored procedures. Every method opens its own connection from the session's connection string
 * and switches to the ERP database named in the session. Each returns a DefaultReturn in which
 * Basarili marks success and Sonuc holds JSON on success, or a message or exception text on
 * failure. No state is shared between calls, so the methods can be called in any order.
 */
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class ITHALAT_DOSYALARI_MDL
    {
        /// <summary>
        /// A null or empty code fails at once with a prompt message, without opening a connection.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string ithkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            if (string.IsNullOrEmpty(ithkodu))
            {
                dr.Basarili = false;
                dr.Sonuc = "İthalat Kodu Belirtiniz!";
                return dr;
            }

            try
            {
                using (var dbc = new SqlConnection(o.connectionstring))
                {
                    dbc.Open();
                    var cmd = dbc.CreateCommand();
                    // The switch must happen before any command runs, because the table and
                    // procedure names are unqualified and resolve only in the ERP database.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    ITHALAT_DOSYALARI i = new ITHALAT_DOSYALARI();
                    i.Temizle();
                    // The nolock hint lets the read see uncommitted rows. The code is passed as a
                    // parameter rather than spliced into the SQL text.
                    cmd.CommandText = $"select * from ITHALAT_DOSYALARI with(nolock) where ith_kodu=@ith_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("ith_kodu", ithkodu);
                    // Any unsuccessful inner read is reported only as "Geçersiz İthalat!", so the
                    // inner result's own Sonuc is not passed on.
                    if(i.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = i.tojson();
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz İthalat!";
                    }
                }
            }
            catch (Exception e)
            {
                // The full exception text, stack trace included, lands in Sonuc. Callers must
                // check Basarili before treating Sonuc as JSON.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Search shaped to the two-field ARAMA rows, filtered by user and menu number.
        /// </summary>
        public DefaultReturn Arama(Oturum o, int menuno, string ipucu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var dbc = new SqlConnection(o.connectionstring))
                {
                    dbc.Open();
                    var cmd = dbc.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The three arguments are bound positionally, in the order the procedure
                    // declares them.
                    cmd.CommandText = $"exec reelsp_0_IthalatAra @userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dt = new DataTable();
                    // The reader is consumed entirely into the table, so the connection can close
                    // at the end of the using block.
                    dt.Load(cmd.ExecuteReader());                    
                    // The round trip through JSON keeps only the columns that match ARAMA's
                    // properties, because Newtonsoft ignores unknown members by default. Every
                    // other column the procedure returns is dropped.
                    var liste = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ARAMA>>(dt.tojson());
                    dr.Basarili = true;
                    dr.Sonuc = liste.tojson();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Runs the same procedure with the same arguments as IthalatIsmiArama, so both return
        /// identical results for the same input.
        /// </summary>
        public DefaultReturn IthalatIsmi(Oturum o, int menuno, string ithismi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var dbc = new SqlConnection(o.connectionstring))
                {
                    dbc.Open();
                    var cmd = dbc.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = $"exec reelsp_0_IthalatAdiAra @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(ithismi));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    // Unlike Arama, the table is serialized as is, so every column the procedure
                    // returns reaches the caller.
                    dr.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Code search through reelsp_0_IthalatKoduAra; it returns the raw table JSON, like the
        /// name searches.
        /// </summary>
        public DefaultReturn IthalatKoduAra(Oturum o, int menuno, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var dbc = new SqlConnection(o.connectionstring))
                {
                    dbc.Open();
                    var cmd = dbc.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = $"exec reelsp_0_IthalatKoduAra @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same procedure and parameters as IthalatIsmi, and the result is returned unfiltered.
        /// </summary>
        public DefaultReturn IthalatIsmiArama(Oturum o, int menuno, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var dbc = new SqlConnection(o.connectionstring))
                {
                    dbc.Open();
                    var cmd = dbc.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = $"exec reelsp_0_IthalatAdiAra @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Row shape for Arama results. The property names must match the procedure's column names,
        /// or those values come back null.
        /// </summary>
        public class ARAMA
        {
            /// <summary>
            /// DisplayName attaches a readable label that component-model metadata can expose for
            /// this property.
            /// </summary>
            [DisplayName("İthalat Kodu")]
            public string ith_kodu { get; set; }
            [DisplayName("İthalat İsmi")]
            public string ith_ismi { get; set; }
        }
    }
}
