/*
 * Provides the movement group 2 (HAREKET_GRUBU_2) lookups in the session's ERP database. The code
 * and name searches call stored procedures and return the rows as JSON, while Arama narrows its
 * rows to the ARAMA code and name pair. ReadData loads one record by code through the
 * HAREKET_GRUBU_2 entity. Each method opens and disposes its own connection, switches to the ERP
 * database, and turns any exception into a DefaultReturn with Basarili false and the exception
 * text in Sonuc.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Has no fields, so one instance can serve calls for any session.
    /// </summary>
    public class HAREKET_GRUBU_2_MDL
    {
        /// <summary>
        /// Arama sonucu çıkacaklar
        /// </summary>
        public class ARAMA
        {
            /// <summary>
            /// Hareket grup 2 kodu
            /// </summary>
            [DisplayName("Hareket grup 2 kodu")]
            public string hg2_kod { get; set; }
            /// <summary>
            /// Hareket grup 2 İsmi
            /// </summary>
            [DisplayName("Hareket grup 2 İsmi")]
            public string hg2_isim { get; set; }
        }
        /// <summary>
        /// Hareket grup 2 içim arama yapan metod,
        /// </summary>
        public DefaultReturn Arama(Oturum o, int menuno, string ipucu)
        {
            // Arama uses the same procedure as HareketGrupKoduArama but trims each row to the two
            // ARAMA columns.
            DefaultReturn r = new DefaultReturn();



            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The database is switched on the connection before the command is created;
                    // the command shares that connection, so its queries run in the ERP database.
                    cnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = cnn.CreateCommand();

                    // Arguments are passed by position, so the client-side name @kod only has to
                    // match its placeholder in this text.
                    cmd.CommandText = "exec reelsp_0_HareketGupKodu2Ara @userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // The round trip through JSON keeps only hg2_kod and hg2_isim; other columns
                    // are dropped because Json.NET ignores unmatched members by default.
                    System.Collections.Generic.List<ARAMA> sonuc = JsonConvert.DeserializeObject<System.Collections.Generic.List<ARAMA>>(Tools.tojson(dt));

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(sonuc);

                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }
        /// <summary>
        /// Loads one movement group 2 record by code and returns it as JSON. A null or empty code
        /// fails at once, without opening a connection.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string hareketgrupkodu)
        {
            DefaultReturn r = new DefaultReturn();
            if (string.IsNullOrEmpty(hareketgrupkodu))
            {
                r.Basarili = false;
                r.Sonuc = "Hareket Grup Kodu Seçiniz!";
                return r;
            }
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    HAREKET_GRUBU_2 hrk = new HAREKET_GRUBU_2();
                    cmd.CommandText = "select * from HAREKET_GRUBU_2 with(nolock)  where hg2_kod=@hg2_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@hg2_kod", hareketgrupkodu);
                    // The entity's own DefaultReturn replaces r, so on failure the caller gets
                    // that result with only Sonuc swapped for the user message. The early return
                    // still leaves through the using block, which closes the connection.
                    r = hrk.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!r.Basarili)
                    {
                        r.Sonuc = "Geçersiz Hareket Grup Kodu!" + Environment.NewLine + "Hareket Grup Kodu Seçiniz!";
                        return r;
                    }

                    r.Basarili = true;
                    // Sonuc holds the whole record serialized, not just the code or name.
                    r.Sonuc = Tools.tojson(hrk);
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }
        /// <summary>
        /// Hareket grup 2 metin arama metodu. Bu metod sadece kod içinde arama yapar
        /// </summary>
        public DefaultReturn HareketGrupKoduArama(Oturum o, int menuno, string arama)
        {
            // Passes the search text as @search to the code procedure and returns all of its
            // columns unshaped, unlike Arama.
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_HareketGupKodu2Ara @userid,@menuno,@search";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@search", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }

        /// <summary>
        /// Hareket grup 2 ismi arama metodu
        /// </summary>
        public DefaultReturn HareketGrupIsmiArama(Oturum o, int menuno, string arama)
        {
            // Searches by name through a separate procedure, and returns the full table as JSON,
            // with all its columns.
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_HareketGupIsmi2Ara @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }
    }
}
