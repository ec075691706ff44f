/*
 * Reads and writes stock cards, their barcodes and a per-stock REEL_STOKLAR settings row in an ERP
 * SQL Server database, and also serves print-profile, print and log queries. Each public entry
 * point checks o.session.localdencalis. When it is true, the entry point calls the matching
 * ...Lokal or ...Local method, which opens its own connection, switches to the ERP database named
 * in the session and works with SQL directly. Otherwise it calls an apireel/api_137_StokKarti
 * endpoint through StaticClasses.GetApiSonuc2. Every method reports through a DefaultReturn:
 * Basarili is the success flag, and Sonuc holds JSON, a message or exception text. Card saving
 * runs in two steps: KaydetLokal writes the STOKLAR card, its LANVEVIK_BIRIMLERI unit rows and the
 * REEL_STOKLAR row, and ReelKaydetLokal fills the remaining REEL_STOKLAR fields, but only for a
 * code whose card already exists.
 */
using ReelClassLibrary.MIKRO;
using WelmeVia;
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using STOK_BIRIMLERI_DETAYLI = ReelClassLibrary.MIKRO.STOKLAR.STOK_BIRIMLERI_DETAYLI;
using Tools = TeldaRia.Tools;

namespace ZallaNix.StokYonetimi.Kartlar
{
    /// <summary>
    /// The o member supplies the connection string and the ERP session data (database name, ERP
    /// user number, ERP version, user id and the local-mode flag). The session member supplies the
    /// API base path used by every remote branch.
    /// </summary>
    public class mdl_137_stokkarti:BaseModel
    {

        
        /// <summary>
        /// Only passes the two session objects to the base constructor. No connection or command is
        /// kept on the instance, so every local method builds and disposes its own.
        /// </summary>
        public mdl_137_stokkarti(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Dispatches on the local-mode flag. The remote branch calls the GetPrintProfile endpoint
        /// with an empty argument list and returns that call's DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn GetPrintProfile()
        {
            DefaultReturn rtn = new DefaultReturn();
            // Tools.getbool turns the session flag into a bool. True means this process talks to
            // SQL Server itself instead of going through the web API.
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = GetPrintProfileLocal();
            }
            else
            {
                // The URL is session.apipath followed by the endpoint path. The last argument is
                // the short type name from GetType().Name.
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/GetPrintProfile", new List<string>(), session, GetType().Name);
            }
            return rtn;
        }

        /// <summary>
        /// Runs reelsp_138_GetPrintProfile for the session user. The result table is turned into
        /// JSON by Tools.DatatabletoClass, read into a PrintProfile, then written out again with
        /// Tools.tojson, so the returned text is built from the PrintProfile object and not from
        /// the raw table.
        /// </summary>
        public DefaultReturn GetPrintProfileLocal()
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // ChangeDatabase points the already open connection at the ERP database named
                    // in the session, so the procedure runs there and not in the catalogue the
                    // connection string opens.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A CommandTimeout of 0 lets the command wait without limit, so a slow
                    // procedure never ends in a timeout exception.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText =
                    @"exec reelsp_138_GetPrintProfile @userid";
                    cmd.Parameters.Clear();
                    // The session user id is the procedure's only argument, bound as a parameter.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The deserialized object is re-serialized on the next line, so any member
                    // PrintProfile lacks is dropped from what callers receive.
                    PrintProfile ls = Newtonsoft.Json.JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));

                    rtn.Sonuc = Tools.tojson(ls);
                    rtn.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to deserializing, ends here. Basarili
                // is false and Sonuc holds the full exception text with its stack trace, not a
                // short message.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }

        /// <summary>
        /// Carries the stock card form's values into KaydetLokal, UpdateLokal and ReelKaydetLokal,
        /// and Kaydet sends it as JSON in remote mode. Its properties are copied onto STOKLAR
        /// (sto_...) and REEL_STOKLAR fields, and several land under other names, for example Desi
        /// in sto_birim1_agirlik and SiparisStokMiktar in sto_sip_stok_belirleme_gun.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// When true, KaydetLokal rejects a code that already has a card instead of updating
            /// it, so an imported list never overwrites existing cards.
            /// </summary>
            public bool Import { get; set; }
            public string Kod { get; set; }
            public string Isim { get; set; }
            public string YabanciIsim { get; set; }
            public string KisaIsim { get; set; }
            /// <summary>
            /// Saved with an explicit byte cast. In C#'s default unchecked context that keeps only
            /// the low 8 bits, so values must stay within 0–255; 256 would be stored as 0.
            /// </summary>
            public int DovizCinsi { get; set; }
            /// <summary>
            /// Written to both sto_toptan_vergi and sto_perakende_vergi with the same byte cast as
            /// DovizCinsi, so the two always start equal.
            /// </summary>
            public int KDV { get; set; }
            /// <summary>
            /// Unit rows keyed by birimno; a row with an empty birimadi counts as absent. Numbers 1
            /// to 4 fill the card's unit columns. On a new card, every named row of any number also
            /// becomes a LANVEVIK_BIRIMLERI row. Find is called on this list directly, so a null
            /// list throws inside KaydetLokal and comes back as a failed result.
            /// </summary>
            public List<STOK_BIRIMLERI_DETAYLI> dataBirimler { get; set; }
            public string AnaGrup { get; set; }
            public string AltGrup { get; set; }
            public string AnaSaglayıcı { get; set; }
            public string Marka { get; set; }
            public string Model { get; set; }
            public string Kategori { get; set; }
            public string Yer_Kod { get; set; }
            public string Paket_Kod { get; set; }
            public bool Pasif { get; set; }
            public bool WebeGonderilcek { get; set; }
            /// <summary>
            /// Copied as an int into sto_sip_stok_belirleme_gun without conversion.
            /// </summary>
            public int SiparisStokMiktar { get; set; }
            /// <summary>
            /// Saved as sto_birim1_agirlik. Unit 1's own agirlik in dataBirimler is never copied to
            /// the card.
            /// </summary>
            public decimal Desi { get; set; }
            /// <summary>
            /// Saved as sto_kanban_kasa_miktari.
            /// </summary>
            public int KasaMiktari { get; set; }
            public bool KasaTarti { get; set; }
            /// <summary>
            /// Converted with Tools.getbyte into sto_detay_takip and reel_sto_detay_takip.
            /// BarkodKaydetLokal later reads sto_detay_takip as a STOK_DETAY_TAKIP value to choose
            /// its PARTI_TAKIBI, LOT_TAKIBI or SERI_TAKIBI checks.
            /// </summary>
            public int DetayTakip { get; set; }
            public bool RenkTakip { get; set; }
            public bool BedenTakip { get; set; }
            public string RenkKodu { get; set; }
            public string BedenKodu { get; set; }
            public bool SonKullanimTakibi { get; set; }
            /// <summary>
            /// Used by both saves: KaydetLokal copies it to sto_RafOmru on the card, and
            /// ReelKaydetLokal copies it to reel_sto_RafOmru through Tools.Tamsayi.
            /// </summary>
            public int RafOmrü { get; set; }
            /// <summary>
            /// MaxRafOmrü, MaxRafMiktar and MinRafMiktar are saved only by ReelKaydetLokal;
            /// KaydetLokal does not read them.
            /// </summary>
            public int MaxRafOmrü { get; set; }
            public int MaxRafMiktar { get; set; }
            public int MinRafMiktar { get; set; }
            public string Mensei { get; set; }
            /// <summary>
            /// Saved as sto_min_stok by both branches of KaydetLokal.
            /// </summary>
            public int MinStokSeviyesi { get; set; }
            public decimal Puan { get; set; }
            /// <summary>
            /// Written to REEL_STOKLAR by both KaydetLokal and ReelKaydetLokal, so whichever runs
            /// last decides the stored value.
            /// </summary>
            public bool Blokaj { get; set; }
            /// <summary>
            /// ParcaliToplama and PaletliToplama, like the raf limits, are saved only by
            /// ReelKaydetLokal.
            /// </summary>
            public bool ParcaliToplama { get; set; }
            public bool PaletliToplama { get; set; }
        }

        /// <summary>
        /// Dispatches on the local-mode flag. The remote branch calls the Yazdir endpoint with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = YazdirLokal(Barkod) ;
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/Yazdir", new List<string>(), session, GetType().Name);
            }
            return rtn;
        }

        /// <summary>
        /// Runs reelsp_137_yazdirBarkod for the session user and the given barcode. The rows are
        /// returned as JSON of a DataSet holding that one table, whereas StokLogLokal and
        /// BarkodLogLokal serialize a bare DataTable, so the two JSON shapes differ.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText =
                    @"exec reelsp_137_yazdirBarkod @userid,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Adding the filled table to a DataSet is what makes the serialized result a
                    // set of tables instead of a single table.
                    ds.Tables.Add(dt);

                    rtn.Basarili = true;
                    // Basarili is true whenever the procedure ran, even if it returned no rows.
                    rtn.Sonuc = Tools.tojson(ds);
                }

            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }

        /// <summary>
        /// Same local/remote dispatch as the methods above. Locally it returns the
        /// reelsp_137_StokLog rows for Stokkodu; remotely it calls the StokLog endpoint with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn StokLog(string Stokkodu)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = StokLogLokal(Stokkodu);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/StokLog", new List<string>(), session, GetType().Name);
            }
            return rtn;
        }
        /// <summary>
        /// Runs reelsp_137_StokLog with the session user and Stokkodu and serializes the DataTable
        /// directly. An empty result still counts as success; only an exception makes Basarili
        /// false.
        /// </summary>
        public DefaultReturn StokLogLokal(string Stokkodu)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText =
                    @"exec reelsp_137_StokLog @userid,@Stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }

        /// <summary>
        /// Mirrors StokLog with the BarkodLog endpoint and reelsp_137_BarkodLog. Its parameter is a
        /// stock code, not a barcode.
        /// </summary>
        public DefaultReturn BarkodLog(string Stokkodu)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = BarkodLogLokal(Stokkodu);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/BarkodLog", new List<string>(), session, GetType().Name);
            }
            return rtn;
        }
        /// <summary>
        /// Same flow as StokLogLokal with reelsp_137_BarkodLog: the table is serialized directly,
        /// and an empty result is still a success.
        /// </summary>
        public DefaultReturn BarkodLogLokal(string Stokkodu)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText =
                    @"exec reelsp_137_BarkodLog @userid,@Stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }


        /// <summary>
        /// Saves a stock card. In remote mode the whole Evrak is serialized with Tools.tojson as
        /// the single argument. The caller name here is GetType().ToString(), the
        /// namespace-qualified type name, where the read methods above pass only the short Name.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = KaydetLokal(evrak);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/Kaydet", new List<string>() { Tools.tojson(evrak) }, session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Creates or updates the card for evrak.Kod, then its REEL_STOKLAR row, all on one
        /// connection and one SqlCommand. A missing card is inserted with every Evrak field, units
        /// 1–4 and one LANVEVIK_BIRIMLERI row per named unit. An existing card is updated in place
        /// unless Import is set. It returns early when a check, the card insert, a unit insert or
        /// the REEL_STOKLAR write fails; otherwise it returns the REEL_STOKLAR write's result.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // cmd.Connection is cn, so this switches the same open connection to the ERP
                    // database before cmd is handed to the table objects below.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // STOKLAR gets cmd on each ReadData, Insert and Update call, while
                    // LANVEVIK_BIRIMLERI and REEL_STOKLAR take it in their constructors. All three
                    // therefore share one command, and each raw query below replaces CommandText
                    // and clears Parameters first.
                    STOKLAR st = new STOKLAR();

                    LANVEVIK_BIRIMLERI lanvevikbirimler = new LANVEVIK_BIRIMLERI(cmd);

                    REEL_STOKLAR lanvevik = new REEL_STOKLAR(cmd);

                    // Checked before any read or write, so an empty or null code never reaches the
                    // database.
                    if (string.IsNullOrEmpty(evrak.Kod))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Stok Kodu Seçiniz!";
                        return rtn;
                    }

                    // Looks the card up by code (okumaTipi.Kodla) for the session's ERP version.
                    // Any unsuccessful read result takes the insert branch.
                    if (!st.ReadData(cmd, evrak.Kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        // Temizle resets the object before the new card is filled. sto_fileid is
                        // set to 13, and the create and last-update stamps use the ERP user number
                        // rather than the session user id.
                        st.Temizle();
                        st.sto_fileid = 13;
                        st.sto_create_user = o.session.erp.erpuserno;
                        st.sto_create_date = DateTime.Now;
                        st.sto_lastup_date = DateTime.Now;
                        st.sto_lastup_user = o.session.erp.erpuserno;
                        st.sto_mensei = evrak.Mensei;
                        st.sto_kod = evrak.Kod;
                        st.sto_isim = evrak.Isim;
                        // In this branch the optional strings pass through Tools.getstring before
                        // being stored; the update branch assigns several of the same fields
                        // directly.
                        st.sto_yabanci_isim = Tools.getstring(evrak.YabanciIsim);
                        st.sto_kisa_ismi = Tools.getstring(evrak.KisaIsim);
                        st.sto_puan =Tools.getdeci(evrak.Puan);
                        st.sto_doviz_cinsi = (byte)evrak.DovizCinsi;
                        st.sto_toptan_vergi = (byte)evrak.KDV;
                        st.sto_perakende_vergi = (byte)evrak.KDV;
                        st.sto_anagrup_kod = Tools.getstring(evrak.AnaGrup);
                        st.sto_altgrup_kod = Tools.getstring(evrak.AltGrup);
                        st.sto_kategori_kodu = Tools.getstring(evrak.Kategori);
                        st.sto_marka_kodu =Tools.getstring(evrak.Marka);
                        st.sto_model_kodu = Tools.getstring(evrak.Model);
                        st.sto_sat_cari_kod = Tools.getstring(evrak.AnaSaglayıcı);                                                
                        st.sto_yer_kod = Tools.getstring(evrak.Yer_Kod);
                        st.sto_paket_kodu = Tools.getstring(evrak.Paket_Kod);
                        st.sto_pasif_fl = evrak.Pasif;
                        st.sto_webe_gonderilecek_fl = evrak.WebeGonderilcek;
                        st.sto_sip_stok_belirleme_gun = evrak.SiparisStokMiktar;
                        // Desi, not unit 1's agirlik, sets sto_birim1_agirlik; the unit-1 block
                        // below leaves that field alone.
                        st.sto_birim1_agirlik = evrak.Desi;
                        st.sto_kanban_kasa_miktari = evrak.KasaMiktari;
                        st.sto_kasa_tarti_fl = evrak.KasaTarti;
                        st.sto_min_stok = evrak.MinStokSeviyesi;
                        st.sto_RafOmru = evrak.RafOmrü;                        
                        st.sto_renkDetayli = evrak.RenkTakip;
                        st.sto_renk_kodu = Tools.getstring(evrak.RenkKodu);
                        st.sto_bedenli_takip = evrak.BedenTakip;
                        st.sto_beden_kodu = Tools.getstring(evrak.BedenKodu);
                        st.sto_detay_takip = Tools.getbyte(evrak.DetayTakip);
                        st.sto_SKT_fl = evrak.SonKullanimTakibi;

                        // Find returns the first row with number 1 and a non-empty name. Later
                        // rows with the same birimno are ignored, and an unnamed row counts as
                        // absent. With no match, the card's unit-1 fields stay as Temizle left
                        // them.
                        STOK_BIRIMLERI_DETAYLI b1 = evrak.dataBirimler.Find(x => x.birimno == 1 && Tools.getstring(x.birimadi).Length > 0);
                        if (b1 != null)
                        {
                            st.sto_birim1_ad = b1.birimadi;
                            // Unit 1's katsayi is forced to 1 whatever the row carries, while
                            // units 2 to 4 keep their own katsayi.
                            st.sto_birim1_katsayi = 1;
                            st.sto_birim1_en = b1.en;
                            st.sto_birim1_boy = b1.boy;
                            st.sto_birim1_yukseklik = b1.yukseklik;
                            st.sto_birim1_dara = b1.dara;
                        }
                        // Units 2 to 4 use the same lookup and also copy katsayi and agirlik from
                        // the row. Example: rows {1,"A"}, {2,"B",katsayi 12} and {3,""} fill units
                        // 1 and 2 (unit 2 with katsayi 12), and unit 3 stays unset.
                        STOK_BIRIMLERI_DETAYLI b2 = evrak.dataBirimler.Find(x => x.birimno == 2 && Tools.getstring(x.birimadi).Length > 0);
                        if (b2 != null)
                        {
                            st.sto_birim2_ad = b2.birimadi;
                            st.sto_birim2_katsayi = b2.katsayi;
                            st.sto_birim2_agirlik = b2.agirlik;
                            st.sto_birim2_en = b2.en;
                            st.sto_birim2_boy = b2.boy;
                            st.sto_birim2_yukseklik = b2.yukseklik;
                            st.sto_birim2_dara = b2.dara;
                        }
                        STOK_BIRIMLERI_DETAYLI b3 = evrak.dataBirimler.Find(x => x.birimno == 3 && Tools.getstring(x.birimadi).Length > 0);
                        if (b3 != null)
                        {
                            st.sto_birim3_ad = b3.birimadi;
                            st.sto_birim3_katsayi =b3.katsayi;
                            st.sto_birim3_agirlik = b3.agirlik;
                            st.sto_birim3_en = b3.en;
                            st.sto_birim3_boy = b3.boy;
                            st.sto_birim3_yukseklik = b3.yukseklik;
                            st.sto_birim3_dara = b3.dara;
                        }
                        STOK_BIRIMLERI_DETAYLI b4 = evrak.dataBirimler.Find(x => x.birimno == 4 && Tools.getstring(x.birimadi).Length > 0);
                        if (b4 != null)
                        {
                            st.sto_birim4_ad = b4.birimadi;
                            st.sto_birim4_katsayi = b4.katsayi;
                            st.sto_birim4_agirlik = b4.agirlik;
                            st.sto_birim4_en = b4.en;
                            st.sto_birim4_boy = b4.boy;
                            st.sto_birim4_yukseklik = b4.yukseklik;
                            st.sto_birim4_dara = b4.dara;
                        }

                        // A fresh Guid is set just before Insert, so each new card row gets its
                        // own identifier.
                        st.sto_Guid = Guid.NewGuid();

                        // The card is inserted before any unit rows, so a failure here returns
                        // before LANVEVIK_BIRIMLERI is touched.
                        rtn = st.Insert(cmd, o);
                        if (!rtn.Basarili)
                        {
                            return rtn;
                        }

                        // One LANVEVIK_BIRIMLERI row is written per named unit, in unit-number
                        // order. This includes units above 4, which the ERP card has no columns
                        // for. Rows with an empty name are skipped, the same filter used for the
                        // card.
                        foreach (STOK_BIRIMLERI_DETAYLI bir in evrak.dataBirimler.Where(x=>Tools.getstring(x.birimadi).Length > 0).OrderBy(x=>x.birimno))
                        {

                            // The same LANVEVIK_BIRIMLERI object is reused for every unit. Each
                            // field written by Insert is set again here, and the Guid is renewed
                            // so no two rows share it.
                            lanvevikbirimler.br_guid = Guid.NewGuid();
                            // Unit rows are stamped with the session user id, while the card above
                            // is stamped with the ERP user number.
                            lanvevikbirimler.br_createdate = DateTime.Now;
                            lanvevikbirimler.br_lastupdate = DateTime.Now;
                            lanvevikbirimler.br_createuser = o.session.userid;
                            lanvevikbirimler.br_lastupuser = o.session.userid;
                            lanvevikbirimler.br_stokkodu = evrak.Kod;
                            lanvevikbirimler.br_birimno = bir.birimno;
                            lanvevikbirimler.br_birimadi = Tools.getstring(bir.birimadi);
                            lanvevikbirimler.br_katsayi = Tools.getdeci(bir.katsayi);
                            lanvevikbirimler.br_agirlik = Tools.getdeci(bir.agirlik);
                            lanvevikbirimler.br_dara = Tools.getdeci(bir.dara);
                            lanvevikbirimler.br_en = Tools.getdeci(bir.en);
                            lanvevikbirimler.br_boy = Tools.getdeci(bir.boy);
                            lanvevikbirimler.br_yukseklik = Tools.getdeci(bir.yukseklik);
                            // A failed unit insert returns at once, so later units and the
                            // REEL_STOKLAR step are skipped.
                            rtn = lanvevikbirimler.Insert(cmd);
                            if (!rtn.Basarili)
                            {
                                return rtn;
                            }
                        }


                    }
                    else
                    {
                        // With Import set, an existing code is rejected rather than updated, and
                        // the message carries the code.
                        if (evrak.Import)
                        {
                            rtn.Basarili = false;
                            rtn.Sonuc = "Import Edilen Listedeki " + evrak.Kod + "Kodlu Ürün Daha Önce Kaydedilmiştir.!";
                            return rtn;
                        }
                        // Fields not assigned below, such as sto_fileid, the create stamps and
                        // sto_Guid, are left as st holds them after ReadData.
                        st.sto_lastup_date = DateTime.Now;
                        st.sto_lastup_user = o.session.erp.erpuserno;
                        st.sto_yer_kod = evrak.Yer_Kod;
                        st.sto_paket_kodu = evrak.Paket_Kod;
                        st.sto_pasif_fl = evrak.Pasif;
                        st.sto_webe_gonderilecek_fl = evrak.WebeGonderilcek;
                        st.sto_sip_stok_belirleme_gun = evrak.SiparisStokMiktar;
                        st.sto_birim1_agirlik = evrak.Desi;
                        st.sto_kanban_kasa_miktari = evrak.KasaMiktari;
                        st.sto_kasa_tarti_fl = evrak.KasaTarti;
                        st.sto_kod = evrak.Kod;
                        st.sto_isim = evrak.Isim;
                        st.sto_yabanci_isim = evrak.YabanciIsim;
                        st.sto_kisa_ismi = Tools.getstring(evrak.KisaIsim);
                        st.sto_min_stok = evrak.MinStokSeviyesi;

                        st.sto_doviz_cinsi = (byte)evrak.DovizCinsi;
                        st.sto_toptan_vergi = (byte)evrak.KDV;
                        st.sto_perakende_vergi = (byte)evrak.KDV;
                        st.sto_puan = Tools.getdeci(evrak.Puan);
                        st.sto_anagrup_kod = evrak.AnaGrup;
                        st.sto_altgrup_kod = evrak.AltGrup;
                        st.sto_kategori_kodu = evrak.Kategori;
                        st.sto_marka_kodu = evrak.Marka;
                        st.sto_model_kodu = evrak.Model;
                        st.sto_sat_cari_kod = evrak.AnaSaglayıcı;
                        st.sto_mensei = evrak.Mensei;
                        st.sto_RafOmru = evrak.RafOmrü;
                        st.sto_renkDetayli = evrak.RenkTakip;
                        st.sto_renk_kodu = evrak.RenkKodu;
                        st.sto_bedenli_takip = evrak.BedenTakip;
                        st.sto_beden_kodu = evrak.BedenKodu;
                        st.sto_detay_takip = Tools.getbyte(evrak.DetayTakip);
                        st.sto_SKT_fl = evrak.SonKullanimTakibi;

                        // Unit lookups repeat the insert branch; a unit that is missing or unnamed
                        // in dataBirimler leaves that unit's card fields as read. No
                        // LANVEVIK_BIRIMLERI rows are written in this branch, so unit rows are
                        // created only when a card is first saved.
                        STOK_BIRIMLERI_DETAYLI b1 = evrak.dataBirimler.Find(x => x.birimno == 1 && Tools.getstring(x.birimadi).Length > 0);
                        if (b1 != null)
                        {
                            st.sto_birim1_ad = b1.birimadi;
                            st.sto_birim1_katsayi = 1;
                            st.sto_birim1_en = b1.en;
                            st.sto_birim1_boy = b1.boy;
                            st.sto_birim1_yukseklik = b1.yukseklik;
                            st.sto_birim1_dara = b1.dara;
                        }
                        STOK_BIRIMLERI_DETAYLI b2 = evrak.dataBirimler.Find(x => x.birimno == 2 && Tools.getstring(x.birimadi).Length > 0);
                        if (b2 != null)
                        {
                            st.sto_birim2_ad = b2.birimadi;
                            st.sto_birim2_katsayi = b2.katsayi;
                            st.sto_birim2_agirlik = b2.agirlik;
                            st.sto_birim2_en = b2.en;
                            st.sto_birim2_boy = b2.boy;
                            st.sto_birim2_yukseklik = b2.yukseklik;
                            st.sto_birim2_dara = b2.dara;
                        }
                        STOK_BIRIMLERI_DETAYLI b3 = evrak.dataBirimler.Find(x => x.birimno == 3 && Tools.getstring(x.birimadi).Length > 0);
                        if (b3 != null)
                        {
                            st.sto_birim3_ad = b3.birimadi;
                            st.sto_birim3_katsayi = b3.katsayi;
                            st.sto_birim3_agirlik = b3.agirlik;
                            st.sto_birim3_en = b3.en;
                            st.sto_birim3_boy = b3.boy;
                            st.sto_birim3_yukseklik = b3.yukseklik;
                            st.sto_birim3_dara = b3.dara;
                        }
                        STOK_BIRIMLERI_DETAYLI b4 = evrak.dataBirimler.Find(x => x.birimno == 4 && Tools.getstring(x.birimadi).Length > 0);
                        if (b4 != null)
                        {
                            st.sto_birim4_ad = b4.birimadi;
                            st.sto_birim4_katsayi = b4.katsayi;
                            st.sto_birim4_agirlik = b4.agirlik;
                            st.sto_birim4_en = b4.en;
                            st.sto_birim4_boy = b4.boy;
                            st.sto_birim4_yukseklik = b4.yukseklik;
                            st.sto_birim4_dara = b4.dara;
                        }
                        rtn = st.Update(cmd, o);
                    }



                    //reel tarafındaki stok özellikleri gonderilir
                    cmd.CommandText = "SELECT * from REEL_STOKLAR with (nolock) where reel_sto_kod=@stok";
                    // Clearing first drops any parameters left on the shared command by earlier
                    // calls, so only @stok is sent. The row is matched by reel_sto_kod, the same
                    // code as the card.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok",evrak.Kod);
                    // ReadData loads the found row into lanvevik, so the Update below changes only
                    // the listed fields and keeps the shelf-life and picking values saved by
                    // ReelKaydetLokal.
                    if (lanvevik.ReadData(cmd))
                    {

                        // For an existing row, only the fields set below and the modifier stamp
                        // with the session user id change.
                        lanvevik.reel_sto_renk_fl = evrak.RenkTakip;
                        lanvevik.reel_sto_renk_kodu = evrak.RenkKodu;
                        lanvevik.reel_sto_beden_fl = evrak.BedenTakip;
                        lanvevik.reel_sto_beden_kodu = evrak.BedenKodu;
                        lanvevik.reel_sto_detay_takip = Tools.getbyte(evrak.DetayTakip);
                        lanvevik.reel_sto_SKT_fl = evrak.SonKullanimTakibi;
                        lanvevik.Blokaj = evrak.Blokaj;
                        lanvevik.LastModifiedBy = o.session.userid;
                        lanvevik.LastModifiedDate = DateTime.Now;



                        rtn = lanvevik.Update(cmd);
                        if(!rtn.Basarili)
                        {
                            return rtn;
                        }
                    }
                    else
                    {
                        // When no REEL_STOKLAR row exists yet, a new one gets the same fields plus
                        // reel_sto_kod and the creation stamp. The raf, shelf-life and picking
                        // fields are not set here; ReelKaydetLokal fills them.
                        lanvevik.reel_sto_renk_fl = evrak.RenkTakip;
                        lanvevik.reel_sto_renk_kodu = evrak.RenkKodu;
                        lanvevik.reel_sto_beden_fl = evrak.BedenTakip;
                        lanvevik.reel_sto_beden_kodu = evrak.BedenKodu;
                        lanvevik.reel_sto_detay_takip = Tools.getbyte(evrak.DetayTakip);
                        lanvevik.reel_sto_SKT_fl = evrak.SonKullanimTakibi;
                        lanvevik.reel_sto_kod = evrak.Kod;
                        lanvevik.Blokaj = evrak.Blokaj;
                        lanvevik.CreatedBy = o.session.userid;
                        lanvevik.CreatedDate = DateTime.Now;

                        rtn = lanvevik.Insert(cmd);
                        if (!rtn.Basarili)
                        {
                            return rtn;
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                // Exceptions, including a null dataBirimler reaching Find, end here with the
                // exception text in Sonuc.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }

        /// <summary>
        /// Dispatches to UpdateLokal, or in remote mode calls the Update endpoint with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Update(Evrak evrak)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = UpdateLokal(evrak);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/Update", new List<string>(), session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Changes only sto_isim, sto_kisa_ismi and the last-update stamps of an existing card;
        /// every other Evrak field is left unused. If no card is found, nothing is written and rtn
        /// is returned as newly constructed.
        /// </summary>
        public DefaultReturn UpdateLokal(Evrak evrak)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    STOKLAR st = new STOKLAR();
                    LANVEVIK_BIRIMLERI lanvevikbirimler = new LANVEVIK_BIRIMLERI(cmd);

                    REEL_STOKLAR lanvevik = new REEL_STOKLAR(cmd);

                    if (string.IsNullOrEmpty(evrak.Kod))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Stok Kodu Seçiniz!";
                        return rtn;
                    }

                    // The card must already exist; unlike KaydetLokal there is no insert branch.
                    if (st.ReadData(cmd, evrak.Kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        st.sto_lastup_date = DateTime.Now;
                        st.sto_lastup_user = o.session.erp.erpuserno;
                        st.sto_isim = evrak.Isim;
                        st.sto_kisa_ismi = Tools.getstring(evrak.KisaIsim);
                        rtn = st.Update(cmd, o);
                    }
                }

            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }


        /// <summary>
        /// Input for BarkodKaydet: the barcode text, the stock it belongs to, and the party code,
        /// lot or serial number that BarkodKaydetLokal checks according to the stock's
        /// detail-tracking mode. BaglantiTipi, BarkodTipi and Birim are converted with
        /// Tools.getbyte when stored.
        /// </summary>
        public class BarkodEvrak
        {
            public string Barkodu { get; set; }
            public string Stok { get; set; }
            public string PartiKodu { get; set; }
            /// <summary>
            /// Must be above zero only for LOT_TAKIBI stocks. For PARTI_TAKIBI it is still part of
            /// the PARTILOT lookup, so it must match the stored lot number, including 0.
            /// </summary>
            public int Lot { get; set; }
            public string Serino { get; set; }
            public int BaglantiTipi { get; set; }
            public int BarkodTipi { get; set; }
            /// <summary>
            /// Stored as bar_birimpntr.
            /// </summary>
            public int Birim { get; set; }
            public bool Master { get; set; }
        }

        /// <summary>
        /// Creates a barcode when Update is false, or edits an existing one when it is true. In
        /// remote mode the JSON of evrak and then the flag as text are sent as the two arguments.
        /// </summary>
        public DefaultReturn BarkodKaydet(BarkodEvrak evrak, bool Update)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = BarkodKaydetLokal(evrak, Update);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/BarkodKaydet", new List<string>() { Tools.tojson(evrak), Tools.getstring(Update) }, session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Validates in this order: barcode length, stock existence, the tracking-specific party,
        /// lot or serial checks, then the existence of the barcode itself. The first failed check
        /// returns its message. BARKOD_TANIMLARI is inserted or updated, according to Update, only
        /// after all checks pass.
        /// </summary>
        public DefaultReturn BarkodKaydetLokal(BarkodEvrak evrak,bool Update)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // None of these four table objects takes cmd in its constructor; each receives
                    // it on ReadData, Insert or Update.
                    BARKOD_TANIMLARI br = new BARKOD_TANIMLARI();
                    STOKLAR stok = new STOKLAR();
                    PARTILOT partilot = new PARTILOT();
                    STOK_SERINO_TANIMLARI serino = new STOK_SERINO_TANIMLARI();

                    // Only a minimum length is enforced: a 12-character barcode is rejected, while
                    // 13 or more characters pass. The characters themselves are not checked.
                    if (Tools.getstring(evrak.Barkodu).Length <13)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc =  "Barkod 13 Haneli Olmalı: "+ Tools.getstring(evrak.Barkodu);
                        return rtn;
                    }
                    // The stock is read by code first; its sto_detay_takip then decides which
                    // extra fields must be valid.
                    if (!stok.ReadData(cmd, Tools.getstring(evrak.Stok), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(evrak.Stok);
                        return rtn;
                    }

                    // Tracking values not listed in the switch match no case and skip the extra
                    // checks, like DETAY_TAKIP_YOK.
                    switch ((STOK_DETAY_TAKIP)stok.sto_detay_takip)
                    {
                        case STOK_DETAY_TAKIP.DETAY_TAKIP_YOK:
                            break;
                        // Party tracking needs a non-empty party code that exists by code and, in
                        // a second lookup, a PARTILOT row for exactly this stock, party code and
                        // lot.
                        case STOK_DETAY_TAKIP.PARTI_TAKIBI:
                            if (Tools.getstring(evrak.PartiKodu) =="")
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Parti Kodu Boş Olmaz: " + Tools.getstring(evrak.PartiKodu);
                                return rtn;
                            }
                            if (!partilot.ReadData(cmd, Tools.getstring(evrak.PartiKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Geçersiz Parti Kodu: " + Tools.getstring(evrak.PartiKodu);
                                return rtn;
                            }
                            // This second read is keyed on stock, party code and lot, so a party
                            // code that exists only for another stock or lot still fails. Example:
                            // party P with lot 0 on stock S passes only if PARTILOT holds the row
                            // (S, P, 0).
                            cmd.CommandText = "SELECT * FROM PARTILOT with (nolock) where pl_stokkodu=@stokkodu and pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stokkodu",evrak.Stok);
                            cmd.Parameters.AddWithValue("@pl_partikodu", evrak.PartiKodu);
                            cmd.Parameters.AddWithValue("@pl_lotno", evrak.Lot);
                            if (!partilot.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Geçersiz Parti Kodu: " + Tools.getstring(evrak.PartiKodu);
                                return rtn;
                            }
                            break;
                        // Lot tracking adds one rule to the party checks: the lot must be above
                        // zero before the same two PARTILOT reads run.
                        case STOK_DETAY_TAKIP.LOT_TAKIBI:
                            if (Tools.getstring(evrak.PartiKodu) == "")
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Parti Kodu Boş Olmaz: " + Tools.getstring(evrak.PartiKodu);
                                return rtn;
                            }
                            // A lot of 0 or below returns here, before any PARTILOT read.
                            if (Tools.Tamsayi(evrak.Lot) <= 0)
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Lot  Sıfır Büyük Olmalı: " + Tools.getstring(evrak.Lot);
                                return rtn;
                            }
                            if (!partilot.ReadData(cmd, Tools.getstring(evrak.PartiKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Geçersiz Parti Kodu: " + Tools.getstring(evrak.PartiKodu);
                                return rtn;
                            }
                            cmd.CommandText = "SELECT * FROM PARTILOT with (nolock) where pl_stokkodu=@stokkodu and pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stokkodu", evrak.Stok);
                            cmd.Parameters.AddWithValue("@pl_partikodu", evrak.PartiKodu);
                            cmd.Parameters.AddWithValue("@pl_lotno", evrak.Lot);
                            if (!partilot.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Geçersiz Parti Kodu: " + Tools.getstring(evrak.PartiKodu);
                                return rtn;
                            }
                            break;
                        // Serial tracking needs a non-empty Serino that exists in
                        // STOK_SERINO_TANIMLARI for this stock; party code and lot are not
                        // checked.
                        case STOK_DETAY_TAKIP.SERI_TAKIBI:
                            if (Tools.getstring(evrak.Serino) == "")
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "SeriNo  Boş Olmaz: " + Tools.getstring(evrak.Serino);
                                return rtn;
                            }
                            
                            cmd.CommandText = "SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_stok_kodu=@stokkodu and chz_serino=@chz_serino ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stokkodu", evrak.Stok);
                            cmd.Parameters.AddWithValue("@chz_serino", evrak.Serino);
                            if (!serino.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                rtn.Basarili = false;
                                rtn.Sonuc = "Geçersiz SeriNo : " + Tools.getstring(evrak.Serino);
                                return rtn;
                            }
                            break;
                    }

                    // For a new barcode the code must be unused by every stock, since the lookup
                    // is on bar_kodu alone.
                    if (!Update)
                    {
                        cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", evrak.Barkodu);
                        if (br.ReadData(cmd,o.session.erp.erpversiyon).Basarili)
                        {
                            rtn.Basarili = false;
                            // br.bar_stokkodu comes from the row just read, so the message names
                            // the stock that already has this barcode.
                            rtn.Sonuc = "Tanımlı Barkod Tekrar Tanıtılamaz : " + Tools.getstring(evrak.Barkodu)+" Tanımlı Stok Kodu :"+Tools.getstring(br.bar_stokkodu);
                            return rtn;
                        }

                        // Temizle resets br before the new row is filled; bar_fileid is set to 15,
                        // and the stamps use the ERP user number.
                        br.Temizle();
                        br.bar_fileid = 15;
                        br.bar_create_user = o.session.erp.erpuserno;
                        br.bar_create_date = DateTime.Now;
                        br.bar_lastup_date = DateTime.Now;
                        br.bar_lastup_user = o.session.erp.erpuserno;
                        br.bar_baglantitipi = Tools.getbyte(evrak.BaglantiTipi);
                        br.bar_barkodtipi = Tools.getbyte(evrak.BarkodTipi);
                        br.bar_stokkodu = evrak.Stok;
                        br.bar_master = Tools.getbool(evrak.Master);
                        br.bar_birimpntr = Tools.getbyte(evrak.Birim);
                        br.bar_lotno = evrak.Lot;
                        br.bar_kodu = evrak.Barkodu;
                        // Filled from Serino for every stock, whatever its tracking mode.
                        br.bar_serino_veya_bagkodu = Tools.getstring(evrak.Serino);
                        br.bar_Guid = Guid.NewGuid();
                        rtn = br.Insert(cmd, o);

                        if(!rtn.Basarili)
                        {
                            return rtn;
                        }

                    }
                    else
                    {
                        // In update mode the barcode must already exist; a missing one is reported
                        // instead of being inserted.
                        cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", evrak.Barkodu);
                        if (br.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            // bar_kodu and bar_stokkodu are not reassigned, so an update keeps the
                            // barcode on the stock it was created for, even though the checks
                            // above ran against evrak.Stok.
                            br.bar_lastup_date = DateTime.Now;
                            br.bar_lastup_user = o.session.erp.erpuserno;
                            br.bar_master = Tools.getbool(evrak.Master);
                            br.bar_baglantitipi = Tools.getbyte(evrak.BaglantiTipi);
                            br.bar_barkodtipi = Tools.getbyte(evrak.BarkodTipi);                            
                            br.bar_birimpntr = Tools.getbyte(evrak.Birim);
                            br.bar_lotno = evrak.Lot;
                            br.bar_serino_veya_bagkodu = Tools.getstring(evrak.Serino);
                            rtn = br.Update(cmd, o);
                            if (!rtn.Basarili)
                            {
                                return rtn;
                            }
                        }
                        else
                        {
                            rtn.Basarili = false;
                            rtn.Sonuc = "Sistem Tanımlı Barkod Bulunamadı : " + Tools.getstring(evrak.Barkodu);
                            return rtn;
                        }

                    }


                }

            }
            catch (Exception ex)
            {
                // Any exception during the checks or the write returns Basarili false with the
                // exception text.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }

            return rtn;
        }


        /// <summary>
        /// Dispatches to ReelKaydetLokal, or in remote mode calls the ReelKaydet endpoint with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn ReelKaydet(Evrak evrak)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = ReelKaydetLokal(evrak);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/ReelKaydet", new List<string>(), session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Writes the full REEL_STOKLAR row for an existing card: the fields KaydetLokal sets plus
        /// reel_sto_RafOmru, reel_sto_Max_RafOmru, the raf stock limits, PaletliToplama and
        /// ParcaliToplama. The STOKLAR card is only read here, never changed. If the card is
        /// missing, nothing is written and rtn comes back as newly constructed.
        /// </summary>
        public DefaultReturn ReelKaydetLokal(Evrak evrak)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    STOKLAR st = new STOKLAR();
                    LANVEVIK_BIRIMLERI lanvevikbirimler = new LANVEVIK_BIRIMLERI(cmd);

                    REEL_STOKLAR lanvevik = new REEL_STOKLAR(cmd);

                    if (string.IsNullOrEmpty(evrak.Kod))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Stok Kodu Seçiniz!";
                        return rtn;
                    }

                    // Reading the card first means REEL_STOKLAR rows are written here only for
                    // codes that exist in STOKLAR.
                    if (st.ReadData(cmd, evrak.Kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        cmd.CommandText = "SELECT * from REEL_STOKLAR with (nolock) where reel_sto_kod=@stok";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", evrak.Kod);
                        // For an existing row, every field this method manages is overwritten,
                        // including those KaydetLokal also writes. Whichever of the two saves runs
                        // later therefore wins for the renk, beden, detay, SKT and Blokaj fields.
                        if (lanvevik.ReadData(cmd))
                        {
                            lanvevik.reel_sto_renk_fl = evrak.RenkTakip;
                            lanvevik.reel_sto_renk_kodu = evrak.RenkKodu;
                            lanvevik.reel_sto_beden_fl = evrak.BedenTakip;
                            lanvevik.reel_sto_beden_kodu = evrak.BedenKodu;
                            lanvevik.reel_sto_detay_takip = Tools.getbyte(evrak.DetayTakip);
                            lanvevik.reel_sto_SKT_fl = evrak.SonKullanimTakibi;
                            lanvevik.Blokaj = evrak.Blokaj;
                            lanvevik.reel_sto_RafOmru = Tools.Tamsayi(evrak.RafOmrü);
                            lanvevik.reel_sto_Max_RafOmru = Tools.Tamsayi(evrak.MaxRafOmrü);
                            lanvevik.PaletliToplama = Tools.getbool(evrak.PaletliToplama);
                            lanvevik.ParcaliToplama = Tools.getbool(evrak.ParcaliToplama);
                            lanvevik.reel_sto_Raf_Max_Stok = Tools.Tamsayi(evrak.MaxRafMiktar);
                            lanvevik.reel_sto_Raf_Min_Stok = Tools.Tamsayi(evrak.MinRafMiktar);
                            lanvevik.LastModifiedBy = o.session.userid;
                            lanvevik.LastModifiedDate = DateTime.Now;
                            rtn = lanvevik.Update(cmd);
                            if (!rtn.Basarili)
                            {
                                return rtn;
                            }
                        }
                        else
                        {
                            // When no row exists yet, the same values plus reel_sto_kod and the
                            // creation stamp are inserted. This is the path taken when
                            // ReelKaydetLokal runs before KaydetLokal has created a row.
                            lanvevik.reel_sto_renk_fl = evrak.RenkTakip;
                            lanvevik.reel_sto_renk_kodu = evrak.RenkKodu;
                            lanvevik.reel_sto_beden_fl = evrak.BedenTakip;
                            lanvevik.reel_sto_beden_kodu = evrak.BedenKodu;
                            lanvevik.reel_sto_detay_takip = Tools.getbyte(evrak.DetayTakip);
                            lanvevik.reel_sto_SKT_fl = evrak.SonKullanimTakibi;
                            lanvevik.reel_sto_kod = evrak.Kod;
                            lanvevik.Blokaj = evrak.Blokaj;
                            lanvevik.reel_sto_RafOmru = Tools.Tamsayi(evrak.RafOmrü);
                            lanvevik.reel_sto_Max_RafOmru = Tools.Tamsayi(evrak.MaxRafOmrü);
                            lanvevik.PaletliToplama = Tools.getbool(evrak.PaletliToplama);
                            lanvevik.ParcaliToplama = Tools.getbool(evrak.ParcaliToplama);
                            lanvevik.CreatedDate = DateTime.Now;
                            lanvevik.CreatedBy = o.session.userid;
                            lanvevik.reel_sto_Raf_Max_Stok = Tools.Tamsayi(evrak.MaxRafMiktar);
                            lanvevik.reel_sto_Raf_Min_Stok = Tools.Tamsayi(evrak.MinRafMiktar);
                            rtn = lanvevik.Insert(cmd);
                            if (!rtn.Basarili)
                            {
                                return rtn;
                            }
                        }
                        // Only Basarili is forced true here; Sonuc keeps whatever the Update or
                        // Insert returned.
                        rtn.Basarili = true;
                    }

                    
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the card read or either write return Basarili false with the
                // exception text.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
    }
}
