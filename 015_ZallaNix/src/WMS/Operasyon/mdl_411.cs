/*
 * Builds a pallet from a package and looks up or prints package and pallet data. Each public
 * method uses local SQL when the session flag is set and the web API otherwise. Listele returns a
 * package's component lines, and Yazdir returns the print data for a barcode. PaletKaydetLokal
 * makes a new pallet barcode and registers it. It then expands the scanned package into stock
 * lines scaled by the package count and checks each line against the stock held at location
 * KONTROL of depot 2000. For each line it writes a pallet detail row, an outgoing location
 * movement and a detail history row, then books the pallet itself into that location, all inside
 * one transaction.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Every method reads connection, database, user and mode settings through the o and session
    /// objects handed to BaseModel.
    /// </summary>
    public class mdl_411 : BaseModel
    {
        /// <summary>
        /// Display columns for a package component line: stock code, stock name and quantity.
        /// </summary>
        public class SrcPaketDetay
        {
            [System.ComponentModel.DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [System.ComponentModel.DisplayName("Stok")]
            public string stok { get; set; }

            [System.ComponentModel.DisplayName("Miktar")]
            public decimal Miktar { get; set; }
        }

        public mdl_411(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Remote mode sends PaketKodu as the only argument; local mode runs the package detail
        /// procedure directly.
        /// </summary>
        public DefaultReturn Listele(string PaketKodu)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(PaketKodu);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_411/Listele", new System.Collections.Generic.List<string>() { Tools.getstring(PaketKodu) }, session, this.GetType().ToString());
            }
            return c;
        }

        public DefaultReturn ListeleLokal(string PaketKodu)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure expands a package code into its component stock lines; each
                    // result row is one stock code with its quantity per package.
                    cmd.CommandText = "exec dbo.reelsp_411_PaketDetay @PaketKodu";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@PaketKodu", PaketKodu);

                    // The whole result table is serialized to JSON for the caller, and an empty
                    // package gives an empty table.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    c.Basarili = true;
                    if (c.Basarili)
                    {
                        c.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Chooses local printing or the API call from the session flag and returns whichever
        /// result it gets.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = YazdirLokal(Barkod);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/Yazdir", new System.Collections.Generic.List<string>() { }, session, this.GetType().Name);
            }
            return c;
        }

        public DefaultReturn YazdirLokal(string Barkod)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // This method switches the database on the connection itself before creating
                    // the command.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    var pam = new Params();
                    // The depot sent to the procedure is the stored parameter F5_ParametreNo under
                    // 253 for the current user, converted to an integer.
                    Params.Parametre DepoNo = pam.ParametreOku(o, 253, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.F5_ParametreNo);
                    cmd.CommandText = "exec reelsp_253_Yazdir @userid,@Barkod,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Depo", Tools.Tamsayi(DepoNo.sonuc));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // A DataSet is filled rather than a DataTable, so every result set the
                    // procedure returns goes into the JSON reply.
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Remote mode sends PaketKodu and PaketBarkodu; local mode also receives Miktar, the
        /// number of packages to put on the pallet.
        /// </summary>
        public DefaultReturn PaletKaydet(string PaketKodu, string PaketBarkodu, decimal Miktar)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = PaletKaydetLokal(PaketKodu, PaketBarkodu, Miktar);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_411/PaletKaydet", new System.Collections.Generic.List<string>() { Tools.getstring(PaketKodu), Tools.getstring(PaketBarkodu) }, session, this.GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Creates one pallet for Miktar copies of the package read from PaketBarkodu and returns
        /// the new pallet barcode in Sonuc on success.
        /// </summary>
        public DefaultReturn PaletKaydetLokal(string PaketKodu, string PaketBarkodu, decimal Miktar)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    var Info = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var Ustblok = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    var REEL_PALETLER = new REEL_PALETLER(cmd);
                    var REEL_PALETDETAY = new REEL_PALETDETAY(cmd);
                    var REEL_PALETDETAY_HAREKETLERI = new REEL_PALETDETAY_HAREKETLERI(cmd);
                    var Depolar = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    var REEL_DEPOLAR = new REEL_DEPOLAR(cmd);
                    var REEL_LOKASYON = new REEL_LOKASYON(cmd);
                    var REEL_LOKASYONHAREKETLERI = new REEL_LOKASYONHAREKETLERI(cmd);
                    var pam = new Params();
                    var KaynakPam = new Params.Parametre();
                    // The source location is loaded before the transaction starts. If it is
                    // missing the call fails at once and nothing has been written yet.
                    cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ls_depo", 2000);
                    cmd.Parameters.AddWithValue("@ls_lokasyon", "KONTROL");

                    if (!REEL_LOKASYON.ReadData(cmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                        return c;
                    }

                    // Every write from here on shares this transaction through cmd, and each
                    // failed insert below rolls it back and returns with a prefixed message.
                    var t = con.BeginTransaction();
                    cmd.Transaction = t;
                    string sonuc = string.Empty;
                    // The pallet barcode is the sequence named PaletBarkoduELC, left-padded with
                    // zeros to seven digits and prefixed with ELC; sequence 42 gives ELC0000042,
                    // while 12345678 needs no padding and gives ELC12345678.
                    string harf = "ELC";
                    string sonuc2 = Tools.GetSequence(cmd, "PaletBarkodu" + harf, true, true).ToString();
                    while (sonuc2.Length < 7)
                        sonuc2 = "0" + sonuc2;
                    sonuc2 = harf + sonuc2;
                    sonuc = sonuc2;

                    // The pallet header records the ERP user number as creator, while the detail
                    // and movement rows below record the session user id.
                    REEL_PALETLER.Temizle();
                    REEL_PALETLER.PaletBarkodu = Tools.getstring(sonuc);
                    REEL_PALETLER.CreatedDate = DateTime.Now;
                    REEL_PALETLER.CreatedBy = o.session.erp.erpuserno;
                    REEL_PALETLER.MixPalet = false;
                    c = REEL_PALETLER.Insert(cmd);
                    if (!c.Basarili)
                    {
                        t.Rollback();
                        c.Basarili = false;
                        c.Sonuc = " Palet Oluşma  Hata" + c.Sonuc;
                        return c;
                    }
                    // The new pallet barcode is also registered as a barcode definition with fixed
                    // file id and link type values.
                    Ustblok.Temizle();
                    Ustblok.bar_fileid = 15;
                    Ustblok.bar_create_user = o.session.erp.erpuserno;
                    Ustblok.bar_create_date = DateTime.Now;
                    Ustblok.bar_lastup_date = DateTime.Now;
                    Ustblok.bar_lastup_user = o.session.erp.erpuserno;
                    Ustblok.bar_baglantitipi = 101;
                    Ustblok.bar_kodu = Tools.getstring(sonuc);
                    Ustblok.bar_Guid = Guid.NewGuid();
                    c = Ustblok.Insert(cmd, o);
                    if (!c.Basarili)
                    {
                        t.Rollback();
                        c.Basarili = false;
                        c.Sonuc = " Barkodu Oluşma  Hata" + c.Sonuc;
                        return c;
                    }
                    // The same barcode object is then reused to read the scanned package barcode,
                    // so from here on bar_stokkodu holds the package code, not the pallet barcode.
                    cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_kodu=@PaketBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaketBarkodu", Tools.getstring(PaketBarkodu));
                    if (!Ustblok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        t.Rollback();
                        c.Basarili = false;
                        c.Sonuc = "Paket Barkodu OKUNAMADI  Hata" + c.Sonuc;
                        return c;
                    }
                    // Expands the package code into its component lines; each row supplies
                    // stokkodu, Barkodu and Miktar per package.
                    cmd.CommandText = "exec  reelsp_411_PaketDetay @Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Paket", Ustblok.bar_stokkodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Asks how much of this stock sits at location KONTROL in depot 2000 as of
                        // now, with colour and size 0 and no pallet, serial or box filter.
                        cmd.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", Tools.getstring(dt.Rows[i]["stokkodu"]));
                        cmd.Parameters.AddWithValue("@RenkNo", 0);
                        cmd.Parameters.AddWithValue("@BedenNo", 0);
                        cmd.Parameters.AddWithValue("@lokasyon", "KONTROL");
                        cmd.Parameters.AddWithValue("@depo", 2000);
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmd.Parameters.AddWithValue("@PaletBarkodu", string.Empty);
                        cmd.Parameters.AddWithValue("@SeriNo", "");
                        cmd.Parameters.AddWithValue("@KutuBarkodu", "");
                        decimal Varmi = Tools.getdeci(cmd.ExecuteScalar());
                        // The need is package count times quantity per package; Miktar 3 and row
                        // Miktar 4 need 12, so if only 10 are there the call stops with a message
                        // listing the stock code, 12 and 10.
                        if (Tools.getdeci(Miktar) * Tools.getdeci(dt.Rows[i]["Miktar"]) > Varmi)
                        {
                            c.Basarili = false;
                            c.Sonuc = $" Kaynak Lokasyon Yetersiz Miktar  / {Tools.getstring(dt.Rows[i]["stokkodu"])} /  {Tools.getdeci(Miktar) * Tools.getdeci(dt.Rows[i]["Miktar"])} / {Varmi}";
                            return c;
                        }
                        // The detail row stores the full quantity for the pallet, 12 in the
                        // example, with BirimNo fixed at 2 and the package code recorded alongside
                        // it.
                        REEL_PALETDETAY.Temizle();
                        REEL_PALETDETAY.PaletBarkodu = Tools.getstring(sonuc);
                        REEL_PALETDETAY.Stokkodu = Tools.getstring(dt.Rows[i]["stokkodu"]);
                        REEL_PALETDETAY.Barkodu = Tools.getstring(dt.Rows[i]["Barkodu"]);
                        REEL_PALETDETAY.Miktar = Tools.getdeci(Miktar) * Tools.getdeci(dt.Rows[i]["Miktar"]);
                        REEL_PALETDETAY.CreatedBy = o.session.userid;
                        REEL_PALETDETAY.CreatedDate = DateTime.Now;
                        REEL_PALETDETAY.BirimNo = 2;
                        REEL_PALETDETAY.PaketKodu = Tools.getstring(Ustblok.bar_stokkodu);
                        c = REEL_PALETDETAY.Insert(cmd);
                        //Hata Haberi Ver                         
                        if (!c.Basarili)
                        {
                            t.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Palet Detay  Hata" + c.Sonuc;
                            return c;
                        }
                        //Lokasyondan Çıkar
                        REEL_LOKASYONHAREKETLERI.Temizle();
                        // Books the same quantity out of the source location as a negative
                        // movement, -12 in the example, tagged with the new pallet barcode.
                        REEL_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                        REEL_LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                        REEL_LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                        REEL_LOKASYONHAREKETLERI.lsh_depono = 2000;
                        REEL_LOKASYONHAREKETLERI.lsh_evraktipi = 1;
                        REEL_LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                        REEL_LOKASYONHAREKETLERI.lsh_harekettipi = 1;
                        REEL_LOKASYONHAREKETLERI.lsh_lokasyonid = REEL_LOKASYON.ls_id;
                        REEL_LOKASYONHAREKETLERI.lsh_miktar = Miktar * Tools.getdeci(dt.Rows[i]["Miktar"]) * -1;
                        REEL_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                        REEL_LOKASYONHAREKETLERI.lsh_stokkodu = Tools.getstring(dt.Rows[i]["stokkodu"]);
                        REEL_LOKASYONHAREKETLERI.lsh_barkod = sonuc;
                        REEL_LOKASYONHAREKETLERI.lsh_aciklama = "PALETLEME ÇIKIŞ-245";
                        c = REEL_LOKASYONHAREKETLERI.Insert(cmd);
                        if (!c.Basarili)
                        {
                            t.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Paletleme Cıkış  Hata" + c.Sonuc;
                            return c;
                        }
                        //Palet Detay Hareketleri                        
                        REEL_PALETDETAY_HAREKETLERI.Temizle();
                        // The history row links to the detail through the Id read from the detail
                        // object after its insert and copies its descriptive fields. Its Miktar is
                        // the package count, 3 in the example, not the 12 stored on the detail.
                        REEL_PALETDETAY_HAREKETLERI.PaletDetayId = REEL_PALETDETAY.Id;
                        REEL_PALETDETAY_HAREKETLERI.Aciklama = "Paletleme Yeni Giriş";
                        REEL_PALETDETAY_HAREKETLERI.Barkodu = REEL_PALETDETAY.Barkodu;
                        REEL_PALETDETAY_HAREKETLERI.Beden = REEL_PALETDETAY.Beden;
                        REEL_PALETDETAY_HAREKETLERI.BedenPnrt = REEL_PALETDETAY.BedenPnrt;
                        REEL_PALETDETAY_HAREKETLERI.BirimNo = REEL_PALETDETAY.BirimNo;
                        REEL_PALETDETAY_HAREKETLERI.CreatedBy = REEL_PALETDETAY.CreatedBy;
                        REEL_PALETDETAY_HAREKETLERI.CreatedDate = REEL_PALETDETAY.CreatedDate;
                        REEL_PALETDETAY_HAREKETLERI.LastModifiedBy = REEL_PALETDETAY.LastModifiedBy;
                        REEL_PALETDETAY_HAREKETLERI.LastModifiedDate = REEL_PALETDETAY.LastModifiedDate;
                        REEL_PALETDETAY_HAREKETLERI.Lot = REEL_PALETDETAY.Lot;
                        REEL_PALETDETAY_HAREKETLERI.Miktar = Miktar;
                        REEL_PALETDETAY_HAREKETLERI.PaletBarkodu = REEL_PALETDETAY.PaletBarkodu;
                        REEL_PALETDETAY_HAREKETLERI.PartiKodu = REEL_PALETDETAY.PartiKodu;
                        REEL_PALETDETAY_HAREKETLERI.Renk = REEL_PALETDETAY.Renk;
                        REEL_PALETDETAY_HAREKETLERI.RenkPnrt = REEL_PALETDETAY.RenkPnrt;
                        REEL_PALETDETAY_HAREKETLERI.Serino = REEL_PALETDETAY.Serino;
                        REEL_PALETDETAY_HAREKETLERI.SonKullanimTarihi = REEL_PALETDETAY.SonKullanimTarihi;
                        REEL_PALETDETAY_HAREKETLERI.Stokkodu = REEL_PALETDETAY.Stokkodu;
                        c = REEL_PALETDETAY_HAREKETLERI.Insert(cmd);
                        if (!c.Basarili)
                        {
                            t.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Palet Detay Hareket Hata" + c.Sonuc;
                            return c;
                        }
                    }
                    // After all lines are done, the pallet itself is booked into the same location
                    // as a single entry movement of quantity 1 carrying the pallet barcode.
                    REEL_LOKASYONHAREKETLERI.Temizle();
                    REEL_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    REEL_LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                    REEL_LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                    REEL_LOKASYONHAREKETLERI.lsh_depono = 2000;
                    REEL_LOKASYONHAREKETLERI.lsh_evraktipi = 1;
                    REEL_LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                    REEL_LOKASYONHAREKETLERI.lsh_harekettipi = 0;
                    REEL_LOKASYONHAREKETLERI.lsh_lokasyonid = REEL_LOKASYON.ls_id;
                    REEL_LOKASYONHAREKETLERI.lsh_miktar = 1;
                    REEL_LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                    REEL_LOKASYONHAREKETLERI.lsh_paletbarkodu = Tools.getstring(sonuc);
                    REEL_LOKASYONHAREKETLERI.lsh_aciklama = "PALETLEME GİRİŞ-262";
                    c = REEL_LOKASYONHAREKETLERI.Insert(cmd);
                    if (!c.Basarili)
                    {
                        t.Rollback();
                        c.Basarili = false;
                        c.Sonuc = "Paletleme Giriş Hata" + c.Sonuc;
                        return c;
                    }
                    // The new barcode is placed in Sonuc before the commit so a successful caller
                    // receives it.
                    c.Sonuc = sonuc;
                    t.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the call with Basarili false and the full exception text in
                // Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
