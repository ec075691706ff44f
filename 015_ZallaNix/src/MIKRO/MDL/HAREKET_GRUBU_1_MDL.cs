/*
 * Reads and searches movement group 1 (HAREKET_GRUBU_1) records in the session's ERP database. The
 * search methods pass the session user, a menu number and the search text (run through
 * Tools.mysearch) to stored procedures, and return the rows as JSON. ReadData loads a single
 * record by code through the entity type aliased as HGSTRC. Each method opens and disposes its own
 * connection and reports failures, including caught exceptions, as a DefaultReturn with Basarili
 * false.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using HGSTRC = WelmeVia.MIKRO.Ortak.HAREKET_GRUBU_1;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Has no fields, so one instance can serve calls for any session.
    /// </summary>
    public class HAREKET_GRUBU_1_MDL
    {
        /// <summary>
        /// Arama sonucu çıkacaklar
        /// </summary>
        public class ARAMA
        {
            /// <summary>
            /// Hareket grup 1 kodu
            /// </summary>
            [DisplayName("Hareket grup 1 kodu")]
            public string hg1_kod { get; set; }
            /// <summary>
            /// Hareket grup 1 İsmi
            /// </summary>
            [DisplayName("Hareket grup 1 İsmi")]
            public string hg1_isim { get; set; }
        }
        /// <summary>
        /// Hareket grup 1 içim arama yapan metod,
        /// </summary>
        public DefaultReturn Arama(Oturum o, int menuno, string ipucu)
        {
            // Arama and HareketGrupKoduArama call the same procedure; Arama differs by narrowing
            // each row to the two ARAMA columns before returning.
            DefaultReturn r = new DefaultReturn();



            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // Here the database is switched on the connection itself before the command is
                    // created. The command uses that connection, so the effect is the same as
                    // switching through cmd.Connection in the other methods.
                    cnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = cnn.CreateCommand();

                    // exec binds arguments by position, so @kod here and @search in
                    // HareketGrupKoduArama only need to match their own placeholders; the
                    // procedure receives both in the third slot.
                    cmd.CommandText = "exec reelsp_0_HareketGupKodu1Ara @userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // Deserializing into ARAMA keeps only hg1_kod and hg1_isim, and Json.NET
                    // ignores any other column by default. The DisplayName attributes on ARAMA
                    // supply captions for those two fields wherever a component reads them.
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
        /// Hareket grup 1 bilgisini okuyan metod
        /// </summary>
        /// <param name="o">Oturumun reel bilgileri</param>
        /// <param name="hareketgrupkodu">Okunmak istenen hareket grup 1 kodu</param>
        /// <returns>Okunacak hareket grup 1 yok ise hata döndürrür, varsa sonucu json olarak döner</returns>
        public DefaultReturn ReadData(Oturum o, string hareketgrupkodu)
        {
            DefaultReturn r = new DefaultReturn();
            // A null or empty code is rejected before any connection is opened.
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
                    HGSTRC hrk = new HGSTRC();
                    hrk.Temizle();
                    // The code is bound as a parameter, and the entity's ReadData runs this
                    // command to fill hrk from the matching row.
                    cmd.CommandText = "select * from HAREKET_GRUBU_1 with(nolock)  where hg1_kod=@hg1_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@hg1_kod", hareketgrupkodu);
                    // Only the flag of the entity's result is used; r is not replaced by it. On
                    // failure the entity's own message is therefore dropped, and Sonuc becomes
                    // just "Geçersiz!".
                    if (hrk.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        r.Basarili = true;
                        // On success the whole record is returned as JSON, not just its name.
                        r.Sonuc = Tools.tojson(hrk);
                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = "Geçersiz!";

                    }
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
        /// Hareket grup 1 metin arama metodu. Bu metod sadece kod içinde arama yapar
        /// </summary>
        public DefaultReturn HareketGrupKoduArama(Oturum o, int menuno, string arama)
        {
            // Returns every column the procedure produces, without reshaping, which is what
            // separates it from Arama.
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_HareketGupKodu1Ara @userid,@menuno,@search";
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
        /// Hareket grup 1 ismi arama metodu
        /// </summary>
        public DefaultReturn HareketGrupIsmiArama(Oturum o, int menuno, string arama)
        {
            // Searches by name instead of code through a separate procedure, and returns the table
            // as it comes back.
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_HareketGupIsmi1Ara @userid,@menuno,@arama";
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
