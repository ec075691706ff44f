/*
 * Handles inter-depot orders: searching stock by name, fetching one stock's units and price,
 * checking a line before it is added, and saving the order. Each public operation reads the
 * session's local-run flag. When it is set, the operation calls its Lokal counterpart, which
 * queries the ERP database directly. Otherwise it forwards its arguments to the API endpoint of
 * the same name and returns that DefaultReturn unchanged. Lokal methods open their own connection
 * and switch it to the ERP database. They report failure as Basarili false, with a message or the
 * exception text in Sonuc. Saving validates the request first, then inserts every line in one
 * transaction.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using WelmeVia.MIKRO.Ortak;
using static TeldaRia.enumarations;
using JalmeRia;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Depot-to-depot order model. It uses the Oturum and session user handed to the base class for
    /// the connection string, ERP database name, user ids and API path.
    /// </summary>
    public class mdl_16_depolararasisiparis : BaseModel
    {
        public mdl_16_depolararasisiparis(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Searches stock by name within a depot. On the remote path both values are sent as
        /// strings, name first and depot number second.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi,int depono)
        {
            DefaultReturn sonuc = new DefaultReturn();

            // Tools.getbool turns the session flag into a bool, so the same test decides the local
            // or remote path in every public operation here.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = StokIsmineGoreAramaLokal(stokismi, depono);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_16_depolararasisiparis/StokIsmineGoreArama", new List<string>() { stokismi,depono.ToString() }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Runs the stock-name search stored procedure and returns its whole result set as JSON in
        /// Sonuc. Any exception, including connection or procedure errors, comes back as text with
        /// Basarili false.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The connection string's default database is not used. Every query that
                    // follows runs in the ERP database named in the session, so this switch must
                    // come right after Open.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_16_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The search text goes through Tools.mysearch before reaching the procedure.
                    // The user id and depot number are passed alongside it.
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    // An empty result still counts as success; the caller gets a serialized empty
                    // table rather than an error.
                    dt.Load(cmd.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Fetches one stock's details. On the remote path the whole input object is sent as one
        /// JSON string.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = StokGetirLokal(stokgirdi);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_16_depolararasisiparis/StokGetir", new List<string>() { Tools.tojson(stokgirdi) }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Resolves the input as a barcode first and then as a stock code. It then builds a
        /// stokgetirdonus with the stock's units, default unit, VAT rate, price from list 1 and the
        /// VAT-included net unit price. One command object is reused for every query, so its text
        /// and parameters are replaced before each read.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    BARKOD_TANIMLARI stokbarkod = new BARKOD_TANIMLARI();
                    STOKLAR stok = new STOKLAR();
                    STOK_SATIS_FIYAT_LISTELERI stoksatisfiyatlistesi = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI stokcariiskonto = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI stokcarikampanyasi = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER siparisdetay = new SIPARISLER();
                    // Price list number 1 is the only list queried.
                    int listeno = 1;
                    // Blank input is rejected before any query runs.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Stok yada Barkod Okutunuz!";
                        return sonuc;
                    }
                    bool barkodokundu = false;
                    // A barcode hit replaces bc.barkodstok with that barcode's stock code, which
                    // changes the caller's object. The read by code below then works whether the
                    // user scanned a barcode or typed a stock code.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    sonuc = stokbarkod.ReadData(cmd, o.session.erp.erpversiyon);
                    if (sonuc.Basarili)
                    {
                        bc.barkodstok = stokbarkod.bar_stokkodu;
                        barkodokundu = true;
                    }
                    // If the barcode read failed, its result is overwritten here. The input is
                    // then tried directly as a stock code, and only this read decides validity.
                    sonuc = stok.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, okumaTipi.code);
                    if (sonuc.Basarili)
                    {
                        stokgetirdonus stokbilgileri = new stokgetirdonus() { stokkodu = stok.sto_kod, stokadi = stok.sto_isim, birimler = new List<birim>() };
                        // Unit 1 is always present with coefficient 1.
                        stokbilgileri.birimler.Add(new birim { birimno = 1, birimadi = stok.sto_birim1_ad, katsayi = 1 });
                        // Units 2 to 4 are added as a chain. Each is considered only when the
                        // previous one was added and its own name is non-empty and does not end in
                        // "Birim". If unit 2 is skipped, units 3 and 4 are never checked. Their
                        // coefficients come from Tools.Birimhesapla, called with the unit number
                        // and the value 1.
                        if (stok.sto_birim2_ad != "" && !stok.sto_birim2_ad.EndsWith("Birim"))
                        {
                            stokbilgileri.birimler.Add(new birim { birimno = 2, birimadi = stok.sto_birim2_ad, katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 2, 1, 1) });
                            if (stok.sto_birim3_ad != "" && !stok.sto_birim3_ad.EndsWith("Birim"))
                            {
                                stokbilgileri.birimler.Add(new birim { birimno = 3, birimadi = stok.sto_birim3_ad, katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 3, 1, 1) });
                                if (stok.sto_birim4_ad != "" && !stok.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    stokbilgileri.birimler.Add(new birim { birimno = 4, birimadi = stok.sto_birim4_ad, katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 4, 1, 1) });
                                }
                            }
                        }
                        // A scanned barcode carries its own unit pointer. Otherwise the stock's
                        // order unit field is used plus 1, so a stored 0 selects unit 1 in
                        // birimler.
                        if (barkodokundu)
                        {
                            stokbilgileri.birimno = stokbarkod.bar_birimpntr;
                        }
                        else
                        {
                            stokbilgileri.birimno = stok.sto_al_sip_birim + 1;
                        }
                        // The VAT rate is looked up from the stock's wholesale tax index, cast to
                        // int.
                        stokbilgileri.kdvorani = Tools.VergiOrani(cmd, (int)stok.sto_toptan_vergi);
                        // The price procedure takes the customer code, stock code, list number and
                        // depot. Parameters are cleared first because the command still holds
                        // those of the stock read.
                        cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ns", "");
                        cmd.Parameters.AddWithValue("@ctrl", "");
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                        cmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        cmd.Parameters.AddWithValue("@listenoprm", listeno);
                        cmd.Parameters.AddWithValue("@depo", bc.depono);
                        sonuc = stoksatisfiyatlistesi.ReadData(cmd, o.session.erp.erpversiyon);
                        // The branch depends on this second ReadData call. A found price row
                        // supplies listefiyati1; otherwise the price is 0. All three discounts are
                        // zero in both branches.
                        if (stoksatisfiyatlistesi.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            stokbilgileri.listefiyati1 = stoksatisfiyatlistesi.sfiyat_fiyati;
                            stokbilgileri.isk1 = 0;
                            stokbilgileri.isk2 = 0;
                            stokbilgileri.isk3 = 0;
                        }
                        else
                        {
                            stokbilgileri.listefiyati1 = 0;
                            stokbilgileri.isk1 = 0;
                            stokbilgileri.isk2 = 0;
                            stokbilgileri.isk3 = 0;
                        }
                        // Applies the discounts in sequence, then adds VAT; all operands are
                        // decimal, so /100 keeps fractions. Example: list price 100, isk1 10, isk2
                        // and isk3 0, VAT 20 gives 100 × 0.9 × 1 × 1 × 1.2 = 108. With the zero
                        // discounts set above, 100 at 20 VAT gives 120.
                        stokbilgileri.kdvdahilnetbirimfiyat1 = stokbilgileri.listefiyati1 * (1 - stokbilgileri.isk1/100) * (1 - stokbilgileri.isk2/100) * (1 - stokbilgileri.isk3/100) * (1 + stokbilgileri.kdvorani/100);
                        // Success is reported even when no price row was found; the caller then
                        // sees a price of 0.
                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.tojson(stokbilgileri);
                    }
                    else
                    {
                        // Neither a barcode nor a stock code matched, so the lookup fails with a
                        // fixed message.
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Stok/Barkod Geçersiz";
                        return sonuc;
                    }
                        
                }
            }
            catch (Exception ex)
            {
                // Exception text, including any from the unit or VAT helpers, is returned instead
                // of being thrown.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Input to StokGetir. The Lokal lookup uses carikod and depono only for the price query.
        /// barkodstok may hold a barcode or a stock code, and it is rewritten to the stock code on
        /// a barcode hit.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public int depono { get; set; }
            public string barkodstok { get; set; }
            public int siprecno { get; set; }
        }
        /// <summary>
        /// Result of StokGetir, serialized into Sonuc. birimno refers to one of the birimno values
        /// in birimler.
        /// </summary>
        public class stokgetirdonus
        {
            public string stokkodu { get; set; }
            public string stokadi { get; set; }
            public List<birim> birimler { get; set; }
            public int birimno { get; set; }
            public decimal kdvorani { get; set; }
            public decimal listefiyati1 { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal kdvdahilnetbirimfiyat1 { get;set; }
        }
        /// <summary>
        /// One selectable unit. katsayi is the coefficient computed for it, and unit 1 is fixed at
        /// 1.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }
        /// <summary>
        /// Validates a line before it is added. On the remote path the whole object is sent as one
        /// JSON string.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = StokEkleLokal(kontrol);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_16_depolararasisiparis/StokEkle", new List<string>() { Tools.tojson(kontrol) }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Line-check input. miktar, fiyat and birim arrive as strings and are parsed with
        /// Tools.getdeci and Tools.Tamsayi.
        /// </summary>
        public class StokKontrol
        {
            public string barkodstok { get; set; }
            public string miktar { get; set; }
            public string fiyat { get; set; }
            public string birim { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public List<Stok> stoklar { get; set; }
            public string carikod { get; set; }
            public int depo { get; set; }
            public int menuno { get; set; }
        }
        /// <summary>
        /// Validation only; nothing is written. The checks run in order and stop at the first
        /// failure: input present, stock code exists, quantity above zero, unit number above zero.
        /// Barcodes are not resolved here, so barkodstok must already be a stock code.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Stok yada Barkod Okutunuz!";
                        return sonuc;
                    }
                    STOKLAR stokEkle = new STOKLAR();
                    // Reads by stock code only, unlike StokGetirLokal, which tries the barcode
                    // table first.
                    if (!(stokEkle.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, okumaTipi.code)).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Stok";
                        return sonuc;
                    }
                    // A quantity of zero or below fails, as does any value Tools.getdeci turns
                    // into zero or less.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Miktar Giriniz!";
                        return sonuc;
                    }
                    if (!(Tools.Tamsayi(bc.birim) > 0))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Birim Seçiniz";
                        return sonuc;
                    }
                    
                    // On success only Basarili is set; Sonuc keeps its default from the new
                    // DefaultReturn.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// One order line as sent by the client. KaydetLokal reads stokkodu, miktar, birimno and
        /// fiyat. The discount, amount and record fields are not read there.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            public decimal miktar { get; set; }
            public int birimno { get; set; }
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }

        }
        /// <summary>
        /// Saves the order. The remote call passes the short type name, where the other forwarding
        /// methods here pass the full type name.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_16_depolararasisiparis/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Checks the lines, both depots, the delivery-date adjustment and the permission procedure
        /// before opening a transaction. It then inserts one DEPOLAR_ARASI_SIPARISLER row per line.
        /// All rows share the series "REEL" and one sequence number and get consecutive line
        /// numbers from 0. Any failed line rolls back every row inserted so far.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand _singleCmd = cn.CreateCommand();
                    _singleCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DEPOLAR sourceDepot = new DEPOLAR();
                    DEPOLAR destDepot = new DEPOLAR();
                    DEPOLAR_ARASI_SIPARISLER depotOrder = new DEPOLAR_ARASI_SIPARISLER();
                    STOKLAR stok = new STOKLAR();
                    // An empty line list is rejected before any record is read.
                    if (bc.stoklar.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return sonuc;
                    }
                    // Depot numbers arrive as strings and are parsed with Tools.Tamsayi before the
                    // depot record is read by code.
                    if (!(sourceDepot.ReadData(_singleCmd, Tools.Tamsayi(bc.kaynakdepono), o.session.erp.erpversiyon, okumaTipi.code)).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kaynak Depo Geçersiz";
                        return sonuc;
                    };
                    Params p = new Params();
                    // Reads the delivery-day-count parameter for menu 16 and the current user. A
                    // positive count moves teslimtarihi forward, and a Sunday result moves it one
                    // more day to Monday. Example: Friday plus 2 days lands on Sunday and becomes
                    // Monday. A zero or negative count leaves the date as given, without the
                    // Sunday check.
                    Params.Parametre countParam = p.ParametreOku(o, 16, o.session.userid, 0, ParametreNo.DepotSiparis_TeslimGunSayisi);
                    if (Tools.Tamsayi(countParam.sonuc) > 0)
                    {
                        bc.teslimtarihi = bc.teslimtarihi.AddDays(Tools.Tamsayi(countParam.sonuc));
                        switch (bc.teslimtarihi.DayOfWeek)
                        {
                            case DayOfWeek.Sunday: { bc.teslimtarihi = bc.teslimtarihi.AddDays(1); break; }
                            default:
                                break;
                        }
                    }
                    // The destination depot is checked after the date shift; its failure message
                    // differs from the source depot's.
                    if (!(destDepot.ReadData(_singleCmd, Tools.Tamsayi(bc.hedefdepono), o.session.erp.erpversiyon, okumaTipi.code)).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Valtavo Depo Geçersiz";
                        return sonuc;
                    }
                    // A stored procedure decides whether this user may save for the adjusted
                    // delivery date. A first row with Basarili false blocks the save and returns
                    // its Sonuc text. No rows at all lets the save proceed.
                    _singleCmd.CommandText = "exec reelsp_16_kayityapabilirmi @userid,@tarih";
                    _singleCmd.Parameters.Clear();
                    _singleCmd.Parameters.AddWithValue("@userid", o.session.userid);
                    _singleCmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.teslimtarihi).Date);
                    DataTable dt = new DataTable();
                    dt.Load(_singleCmd.ExecuteReader());
                    if (dt.Rows.Count > 0)
                    {
                        if (!Tools.getbool(dt.Rows[0]["Basarili"]))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = Tools.getstring(dt.Rows[0]["Sonuc"]);
                            return sonuc;
                        }
                    }
                    // The transaction starts only after every check, so the early returns above
                    // need no rollback. The command must be enlisted because a SqlCommand on a
                    // connection with an open transaction cannot run without it.
                    SqlTransaction transaction = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    _singleCmd.Transaction = transaction;
                    // One record object serves every line. The header fields set below once stay
                    // the same on every row, and the per-line fields are overwritten in the loop.
                    depotOrder.Temizle();
                    depotOrder.ssip_cikdepo = Tools.Tamsayi(bc.kaynakdepono);
                    depotOrder.ssip_girdepo = Tools.Tamsayi(bc.hedefdepono);
                    depotOrder.ssip_evrakno_seri = "REEL";
                    // The next sequence is the highest existing sequence for series "REEL" plus 1.
                    // Example: a max of 41 gives 42, and every line of this order is saved under
                    // 42.
                    _singleCmd.CommandText = "select max(ssip_evrakno_sira) from DEPOLAR_ARASI_SIPARISLER with(nolock) where ssip_evrakno_seri=@seri";
                    _singleCmd.Parameters.Clear();
                    _singleCmd.Parameters.AddWithValue("@seri", depotOrder.ssip_evrakno_seri);
                    depotOrder.ssip_evrakno_sira = Tools.Tamsayi(_singleCmd.ExecuteScalar()) + 1;
                    depotOrder.ssip_create_date = DateTime.Now;
                    depotOrder.ssip_create_user = o.session.erp.erpuserno;
                    depotOrder.ssip_lastup_date = DateTime.Now;
                    depotOrder.ssip_lastup_user = o.session.erp.erpuserno;
                    depotOrder.ssip_fileid = 86;
                    depotOrder.ssip_tarih = DateTime.Now.Date;
                    depotOrder.ssip_belgeno = "";
                    depotOrder.ssip_belge_tarih = DateTime.Now.Date;
                    depotOrder.ssip_teslim_tarih = Tools.getdate(bc.teslimtarihi).Date;
                    depotOrder.ssip_satirno = -1;
                    foreach (var item in bc.stoklar)
                    {
                        depotOrder.ssip_satirno++;
                        // The stock read only checks that the code exists. A missing code rolls
                        // back and names the offending code.
                        sonuc = stok.ReadData(_singleCmd, item.stokkodu, o.session.erp.erpversiyon, okumaTipi.code);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            sonuc.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return sonuc;
                        }
                        depotOrder.ssip_stok_kod = Tools.getstring(item.stokkodu);
                        // A line with no unit defaults to unit 1, which also changes the caller's
                        // item.
                        if (item.birimno==0)
                        {
                            item.birimno = 1;
                        }
                        // The stored quantity comes from Tools.Birimhesapla with the line's unit
                        // number, the entered quantity and 1. ssip_birim_pntr keeps the unit the
                        // user chose.
                        depotOrder.ssip_miktar = depotOrder.ssip_miktar = Tools.Birimhesapla(_singleCmd, depotOrder.ssip_stok_kod, Tools.Tamsayi(item.birimno), Tools.getdeci(item.miktar), 1);
                        depotOrder.ssip_birim_pntr = Tools.getbyte(item.birimno);
                        depotOrder.ssip_b_fiyat = Tools.getdeci(item.fiyat);
                        depotOrder.ssip_fiyat_liste_no = 1;
                        // The amount multiplies the stored quantity by a second Birimhesapla
                        // result. That call passes unit 1, the entered price and the line's unit
                        // number, in the reverse order of the quantity call.
                        depotOrder.ssip_tutar = depotOrder.ssip_miktar * Tools.Birimhesapla(_singleCmd, depotOrder.ssip_stok_kod, 1, Tools.getdeci(item.fiyat), Tools.Tamsayi(item.birimno));
                        // Every row gets its own record id and a new Guid, while the series and
                        // sequence are shared.
                        depotOrder.ssip_RECid_RECno = o.GetRandomRECidRECno();
                        depotOrder.ssip_Guid = Guid.NewGuid();
                        // The insert runs on the enlisted command. A failure rolls back all
                        // earlier lines and returns Insert's own result.
                        sonuc = depotOrder.Insert(_singleCmd, o);
                        if (!sonuc.Basarili)
                        {
                            transaction.Rollback();
                            return sonuc;
                        }
                    }
                    // After commit, the series and sequence are returned so the caller can refer
                    // to the saved document.
                    transaction.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = "Kayıt tamamlandı";
                    sonuc.evrakseri = depotOrder.ssip_evrakno_seri;
                    sonuc.evraksira = depotOrder.ssip_evrakno_sira;
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised after the transaction began, returns its
                // text with Basarili false.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Save request. KaydetLokal reads only stoklar, kaynakdepono, hedefdepono and
        /// teslimtarihi. The depot numbers are strings parsed with Tools.Tamsayi, and teslimtarihi
        /// may be moved forward before it is stored. The other fields travel in the JSON sent on
        /// the remote path.
        /// </summary>
        public class BaseClass
        {
            public string evrakseri { get; set; }
            public string evraksira { get; set; }
            public DateTime evraktarihi { get; set; }
            public DateTime teslimtarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            public string carikod { get; set; }
            public string adresno { get; set; }
            public int menuno { get; set; }
            public string odemeplani { get; set; }
            public string kaynakdepono { get; set; }
            public string hedefdepono { get; set; }
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aciklama4 { get; set; }
            public string aciklama5 { get; set; }
            public string aciklama6 { get; set; }
            public string aciklama7 { get; set; }
            public string aciklama8 { get; set; }
            public string aciklama9 { get; set; }
            public string aciklama10 { get; set; }
            public List<Stok> stoklar { get; set; }
        }
    }
}
