/*
 * Provides lookups of personnel records in CARI_PERSONEL_TANIMLARI: a general search, a
 * single-record read, a display name built from first and last name, and a user-scoped search.
 * Each public method without the Lokal suffix checks the session's localdencalis flag. It then
 * either calls its Lokal twin, which queries SQL on the session connection after switching to the
 * ERP database, or posts its arguments as an ordered string list to the matching
 * apireel/apipersoneller endpoint. Every result comes back as a DefaultReturn whose Sonuc holds
 * JSON, plain text or an exception message. The nested ARAMA class narrows search rows to code,
 * first name and surname.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// CARI_PERSONEL_TANIMLARI tablosu için model sınıfıdır.
    /// </summary>
    public class CARI_PERSONEL_TANIMLARI_MDL
    {
        public DefaultReturn Arama(Oturum o, string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn dr = new DefaultReturn();
            // Remote mode sends ns, ctrl, menuno and ipucu to apireel/apipersoneller/Arama, each
            // converted to a string, in that order.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = AramaLokal(o, ns, ctrl, menuno, ipucu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apipersoneller/Arama",
                              new List<string>()
                              {
                                Tools.getstring(ns),
                                Tools.getstring(ctrl),
                                Tools.getstring(menuno),
                                Tools.getstring(ipucu)
                              }
                              , o.session, this.GetType().ToString());
            }
            return dr;

        }
        /// <summary>
        /// Local search path. It runs reelsp_0_CariPersonelAra with the caller's ns and ctrl, the
        /// session user id and the menu number, and returns the rows reduced to ARAMA objects.
        /// </summary>
        public DefaultReturn AramaLokal(Utilities.Oturum o, string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_CariPersonelAra @ns,@ctrl,@userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", ns);
                    cmd.Parameters.AddWithValue("@ctrl", ctrl);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    // ipucu is shaped by Tools.mysearch before being bound to @kod, while ns and
                    // ctrl are forwarded exactly as given.
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // Round-tripping the table through JSON into List<ARAMA> keeps only the three
                    // ARAMA columns. Other procedure columns are dropped, and a column the
                    // procedure omits leaves that property null.
                    List<ARAMA> aramalist = JsonConvert.DeserializeObject<List<ARAMA>>(Tools.tojson(dt));
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(aramalist);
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
        /// CARI_PERSONEL_TANIMLARI tablosundan yada entegrasyon alt yapımız üzerinden veri okumak için kullanılan methoddur. Load işlemi bu methodu kullanır.
        /// </summary>
        public DefaultReturn ReadData(Utilities.Oturum o, string per_kod)
        {
            DefaultReturn dr = new DefaultReturn();
            // Remote mode sends only per_kod to apireel/apipersoneller/ReadData.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ReadDataLokal(o, per_kod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apipersoneller/ReadData",
                              new List<string>()
                              {
                                Tools.getstring(per_kod)
                              }
                              , o.session, this.GetType().ToString());
            }
            return dr;

        }
        public DefaultReturn ReadDataLokal(Utilities.Oturum o, string per_kod)
        {
            DefaultReturn dr = new DefaultReturn();
            // A null or empty code fails at once with "Personel Seçiniz!", and no connection is
            // opened.
            if (string.IsNullOrEmpty(per_kod)) { dr.Basarili = false; dr.Sonuc = "Personel Seçiniz!"; return dr; }
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_PERSONEL_TANIMLARI cari = new CARI_PERSONEL_TANIMLARI();
                    cari.Temizle();
                    cmd.CommandText = "select * from CARI_PERSONEL_TANIMLARI with(nolock) where cari_per_kod=@per_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@per_kod", per_kod);
                    // The entity fills itself from cmd using the session's ERP version. On success
                    // the whole record is returned as JSON; a false result gives "Geçersiz
                    // Personel!".
                    if (cari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true; dr.Sonuc = Tools.tojson(cari);
                    }
                    else
                    {
                        dr.Basarili = false; dr.Sonuc = "Geçersiz Personel!";
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn CariPersonelAdSoyad(Utilities.Oturum o, string cariperkod)
        {
            DefaultReturn dr = new DefaultReturn();
            // Remote mode sends only cariperkod to apireel/apipersoneller/CariPersonelAdSoyad.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariPersonelAdSoyadLokal(o, cariperkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apipersoneller/CariPersonelAdSoyad",
                              new List<string>()
                              {
                                Tools.getstring(cariperkod)
                              }
                              , o.session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Builds a display name from the record. The surname is appended after a single space only
        /// when it is neither null nor empty; for example, adi A with soyadi B gives "A B", and adi
        /// A with an empty soyadi gives "A".
        /// </summary>
        public DefaultReturn CariPersonelAdSoyadLokal(Utilities.Oturum o, string cariperkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_PERSONEL_TANIMLARI personel = new CARI_PERSONEL_TANIMLARI();
                    string result = "";
                    // cmd has no CommandText here, because this ReadData overload receives the
                    // code and okumaTipi.NONE directly. When it reports failure, dr is returned as
                    // constructed, with neither Basarili nor Sonuc set by this method.
                    if (personel.ReadData(cmd, cariperkod, o.session.erp.erpversiyon, okumaTipi.NONE).Basarili)
                    {
                        if (string.IsNullOrEmpty(personel.cari_per_soyadi))
                        {
                            result = personel.cari_per_adi;
                        }
                        else
                        {
                            result = personel.cari_per_adi + " " + personel.cari_per_soyadi;
                        }
                        dr.Basarili = true;
                        dr.Sonuc = result;
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn CariPersonelArama(Utilities.Oturum o, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            // Remote mode sends only arama to apireel/apipersoneller/CariPersonelArama. The local
            // path adds the session user id itself.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariPersonelAramaLokal(o, arama);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apipersoneller/CariPersonelArama",
                              new List<string>()
                              {
                                Tools.getstring(arama)
                              }
                              , o.session, this.GetType().ToString());
            }
            return dr;
        }
        public DefaultReturn CariPersonelAramaLokal(Utilities.Oturum o, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The session user id is bound along with the search text shaped by
                    // Tools.mysearch. The full result table is returned as JSON, without the ARAMA
                    // narrowing that AramaLokal applies.
                    cmd.CommandText = "exec reelsp_0_CariPersonelArama @userid,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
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
        /// CARI_PERSONEL_TANIMLARI tablosu için ara class'tır. Arama componentlerinde fieldlar direk tabloya bağlı olduğu için önyüze gereksiz bilgilerin çıkmasını önlemek için kullanılmaktadır.
        /// </summary>
        public class ARAMA
        {
            /// <summary>
            /// The property names match the procedure's column names, which lets the JSON round
            /// trip in AramaLokal fill them. DisplayName supplies the label shown for each column.
            /// </summary>
            [DisplayName("Cari Personel Kodu")]
            public string cari_per_kod { get; set; }
            [DisplayName("Cari Personel Adı")]
            public string cari_per_adi { get; set; }
            [DisplayName("Cari Personel Soyadı")]
            public string cari_per_soyadi { get; set; }
        }

    }
}
