/*
 * Runs the palletising screen: scanned stock lines are placed on, added to, removed from or moved
 * between pallets, with SQL Server tables keeping pallet contents, their history and warehouse
 * location movements. Each public method either runs its ...Lokal twin against the ERP database
 * when the session's localdencalis flag is true, or sends its arguments as strings to the matching
 * remote API path and returns that answer unchanged. The intended order is one Ekle call per scan,
 * which only validates and returns the line as JSON, then one Kaydet call with the collected list,
 * which writes everything in one transaction and branches on IslemTipi. When the configured depot
 * tracks locations, every write also books a movement at the depot's pending location.
 * TopluEtiketBasLokal, PaletBozLokal and the ReadData lookups are separate entry points that reuse
 * the same depot and location checks or plain single-table reads.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Erp = WelmeVia.MIKRO.Ortak;
using Tables = DalleDex;

namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Holds the parameter reader and three helper models for the lifetime of the instance. Each
    /// ...Lokal method opens its own connection, so no database state is shared between calls. Only
    /// the helper objects and the base-class session o are shared.
    /// </summary>
    public class mdl_253_Paletleme : BaseModel
    {
        /// <summary>
        /// Row type for the list that EkleLokal returns one entry at a time and KaydetLokal
        /// consumes as a batch. PaletBozLokal also builds this shape from REEL_PALETDETAY columns
        /// aliased to paletbarkod, urunbarkod, stokkod, birimpntr and miktar, so those property
        /// names must keep matching the SQL aliases there.
        /// </summary>
        public class SrcEvrak
        {

            /// <summary>
            /// EkleLokal gives each accepted line a fresh Guid here. KaydetLokal never writes it to
            /// a table, so it only tells rows apart in the client list.
            /// </summary>
            [Display(Order = -1), DisplayName("Id")]
            public Guid id { get; set; }
            /// <summary>
            /// Copied from the scan in EkleLokal. KaydetLokal branches on its own IslemTipi
            /// argument, not on this per-row value.
            /// </summary>
            [Display(Order = -1), DisplayName("İşlem Tipi")]
            public int islemtipi { get; set; }
            [DisplayName("Palet Barkodu")]
            public string paletbarkod { get; set; } = string.Empty;
            [DisplayName("Stok Barkodu")]
            public string urunbarkod { get; set; } = string.Empty;
            [DisplayName("Stok Kodu")]
            public string stokkod { get; set; } = string.Empty;
            [DisplayName("Stok İsmi")]
            public string stokisim { get; set; } = string.Empty;
            /// <summary>
            /// Quantity in the unit named by birim, not converted. KaydetLokal multiplies it by the
            /// unit's factor only when it books location movements by stock code.
            /// </summary>
            [DisplayName("Palet İçi Miktar")]
            public decimal miktar { get; set; }
            [DisplayName("Birim")]
            public string birim { get; set; }
            /// <summary>
            /// Unit index 1 to 4, found in EkleLokal by matching birim against the stock card's
            /// four unit names. It stays 0 when no name matches. Most REEL_PALETDETAY lookups in
            /// KaydetLokal filter on this value as BirimNo.
            /// </summary>
            [Display(Order = -1)]
            public int birimpntr { get; set; }
            [DisplayName("PartiKodu")]
            public string partikodu { get; set; }
            /// <summary>
            /// Lot number. KaydetLokal uses it as a match key when the stock's detay_takip is 2,
            /// and in the removal and transfer lookups.
            /// </summary>
            [DisplayName("Lotno")]
            public int lotno { get; set; }
            [DisplayName("Renk")]
            public string Renk { get; set; }
            [DisplayName("Beden")]
            public string Beden { get; set; }
            /// <summary>
            /// EkleLokal never fills this or Renkpnrt, so they reach the pallet detail rows as 0
            /// unless the caller sets them.
            /// </summary>
            [Display(Order = -1)]
            public int Bedenpnrt { get; set; }
            [Display(Order = -1)]
            public int Renkpnrt { get; set; }
            [DisplayName("Serino")]
            public string Serino { get; set; }
            /// <summary>
            /// EkleLokal stores only the date part, so time-of-day never breaks the exact
            /// SonKullanimTarihi equality used by the KaydetLokal lookups.
            /// </summary>
            [DisplayName("Son Kullanım Tarihi")]
            public DateTime SonKullanimTarihi { get; set; }


        }

        /// <summary>
        /// Input for a single scan passed to Ekle. EkleLokal copies most fields into a SrcEvrak
        /// after validation, and SonKullanim becomes SrcEvrak.SonKullanimTarihi truncated to a
        /// date.
        /// </summary>
        public class Evrak
        {
            public Guid Id { get; set; }
            public int islemtipi { get; set; }
            public string paletbarkod { get; set; } = string.Empty;
            public string urunbarkod { get; set; } = string.Empty;
            public string stokkod { get; set; } = string.Empty;
            public string stokisim { get; set; } = string.Empty;
            public decimal miktar { get; set; }
            public string birim { get; set; }
            public string partikodu { get; set; }
            public int lotno { get; set; }
            public string Renk { get; set; }
            public string Beden { get; set; }
            public int Bedenpnrt { get; set; }
            public int Renkpnrt { get; set; }
            public string Serino { get; set; }
            public DateTime SonKullanim { get; set; }

            /// <summary>
            /// EkleLokal does not read this flag. The mixed-pallet state that gets saved comes from
            /// the MixPalet argument of Kaydet.
            /// </summary>
            public bool MixPalet { get; set; }


        }

        /// <summary>
        /// Public so callers can reach the menu parameter reader directly. MenuParametreleri wraps
        /// this same object.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Used only by EkleLokal to ask how much of a stock sits at the depot's pending location.
        /// </summary>
        private MDL_LOKASYON _mdllokasyon;
        /// <summary>
        /// Used by EkleLokal to convert a scanned quantity through StokBirimHesapla before the
        /// pallet capacity comparison.
        /// </summary>
        private STOKLAR_MDL _mdlstok;
        /// <summary>
        /// Used by KaydetLokal for stock codes starting with PK, to read the package and expand it
        /// into its component stocks.
        /// </summary>
        private STOK_PAKET_TANIMLARI_MDL _mdlpaket;

        /// <summary>
        /// The base class keeps o and session, which every method later reads for the connection
        /// string, ERP database name, user ids and the local or remote switch. The helpers built
        /// here are called with the static Oturum.o rather than this instance's o.
        /// </summary>
        public mdl_253_Paletleme(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
            _mdllokasyon = new MDL_LOKASYON();
            _mdlstok = new STOKLAR_MDL();
            _mdlpaket = new STOK_PAKET_TANIMLARI_MDL();
        }

        /// <summary>
        /// Validates one scan. In remote mode evrak and dsevrak go as two JSON strings in that
        /// order, and the remote side must accept them positionally.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, List<SrcEvrak> dsevrak)
        {
            DefaultReturn dr = new DefaultReturn();
            // This local-or-remote test on o.session.localdencalis appears in every public wrapper
            // below. Switching the flag moves all palletising work to the API paths under
            // apireel/api_253_Paletleme.
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = EkleLokal(evrak, dsevrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/Ekle", new List<string>()
                {
                            Tools.tojson(evrak), Tools.tojson(dsevrak)
                }, session, GetType().ToString()); ;

            }
            return dr;
        }

        /// <summary>
        /// Returns the menu settings for the given menu number through the shared parameter reader,
        /// with no local or remote switch of its own.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }

        /// <summary>
        /// Checks a single scan against the stock card, tracking rules, quantity, depot, location
        /// stock and pallet capacity without writing anything. On success Sonuc holds the line as
        /// SrcEvrak JSON for the caller to append to its list. On failure Sonuc holds a user
        /// message. dsevrak is only consulted for duplicate product barcodes, so the caller must
        /// pass the lines collected so far.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, List<SrcEvrak> dsevrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // A new connection per call, closed by the using block. No transaction is opened
                // because this method only reads.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches to the ERP database, so every unqualified table and function name
                    // below resolves there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets ADO.NET wait without limit on these queries.
                    cmd.CommandTimeout = 0;
                    Erp.STOKLAR en = new Erp.STOKLAR();
                    Erp.DEPOLAR dp = new Erp.DEPOLAR();
                    // The table objects are bound to the same cmd, so each ReadData runs whatever
                    // CommandText and parameters were set just before it. Reordering those
                    // assignments would make it read the wrong table.
                    Tables.WMS.Kartlar.REEL_DEPOLAR rd = new Tables.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    Tables.WMS.Kartlar.REEL_LOKASYON rl = new Tables.WMS.Kartlar.REEL_LOKASYON(cmd);
                    Tables.WMS.Operasyon.REEL_PALETDETAY rpd = new Tables.WMS.Operasyon.REEL_PALETDETAY(cmd);
                    Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI rlh = new Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);
                    JalmeRia.Params.Parametre pr = new JalmeRia.Params.Parametre();
                    JalmeRia.Params cs = new JalmeRia.Params();

                    // The stock card loaded here (en) supplies the unit names, detay_takip and
                    // sto_kod used by every later check, so this lookup must stay first.
                    if (!en.ReadData(cmd, evrak.stokkod, o.session.erp.erpversiyon, enumarations.okumaTipi.Sto_Kod).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok Kodu Geçersiz!";
                        return dr;
                    }
                    // Stocks with detay_takip 1 or 2 must carry a parti code. Other values let an
                    // empty partikodu through.
                    if (en.sto_detay_takip == 1 || en.sto_detay_takip == 2)
                    {
                        if (string.IsNullOrEmpty(evrak.partikodu))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Parti Kodu!" + Environment.NewLine + "Parti Kodu Seçiniz!";
                            return dr;
                        }
                    }
                    // Zero and negative amounts are rejected. For example, miktar 0 or -2 stops
                    // here before any depot query.
                    if (Tools.getdeci(evrak.miktar) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Miktar!" + Environment.NewLine + "Miktar Giriniz!";
                        return dr;
                    }
                    // The pallet barcode is needed by the antrepo, pallet detail and capacity
                    // queries below, so an empty value is refused before them.
                    if (Tools.getstring(evrak.paletbarkod) == "")
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Palet Barkodu!" + Environment.NewLine + "Palet Barkodu Giriniz!";
                        return dr;
                    }

                    #region Palette Ekleme
                    // The depot comes from the per-user settings of menu 253, not from the scan.
                    // Every later depot and location query uses this DepoNo.
                    pr = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.DepoNo);
                    int DepoNo = Tools.Tamsayi(pr.sonuc);
                    // The depot must exist in the ERP depot list before its REEL_DEPOLAR settings
                    // are read.
                    if (!dp.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, enumarations.okumaTipi.Dep_No).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }


                    // This setting is read once and steers two later choices. It decides whether
                    // the location stock is measured for the scanned product barcode, and whether
                    // the per-barcode pallet checks run instead of the capacity checks.
                    var b = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.PaletlemeCikisPaletBarkoduLokasyondanDus);



                    #region Depo Kontrol

                    // The REEL_DEPOLAR row supplies depo_lokasyontakibi and depo_bekleyenlokasyon.
                    // A depot missing here is refused even if the ERP depot exists.
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", DepoNo);
                    if (!rd.ReadData(cmd))
                    {
                        dr.Basarili = false; dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    // A location-tracked depot must name a pending location that exists in
                    // REEL_LOKASYON for the same depot. Otherwise the scan is refused with a
                    // message telling the user to set it.
                    if (rd.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(rd.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", DepoNo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", rd.depo_bekleyenlokasyon);
                            if (!rl.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false; dr.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dr;
                        }
                    }

                    #endregion
                    #region Depodaki Miktar
                    if (rd.depo_lokasyontakibi)
                    {
                        // Asks the location model how much of this stock sits at the pending
                        // location on today's date. Every other filter argument is passed empty or
                        // zero.
                        decimal BSonMiktar = _mdllokasyon.DepodakiMiktar(Oturum.o, rd.depo_bekleyenlokasyon, evrak.stokkod, "", 0, "", 0, 0, DepoNo, DateTime.Now.Date, "", "");
                        if (Tools.getbool(b.sonuc))
                        {
                            // With the setting in b on, the amount is recomputed with the product
                            // barcode as an extra filter, replacing the stock-wide figure.
                            BSonMiktar = _mdllokasyon.DepodakiMiktar(Oturum.o, rd.depo_bekleyenlokasyon, evrak.stokkod, "", 0, "", 0, 0, DepoNo, DateTime.Now.Date, "", evrak.urunbarkod);
                        }
                        #region Parametreler
                        //1304
                        JalmeRia.Params.Parametre srcparametre = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.DepodaYetersizMiktarUyari);


                        if (Tools.Tamsayi(pr.sonuc) == 0)
                        {
                            if (evrak.miktar > BSonMiktar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                                return dr;
                            }

                        }
                        #endregion



                    }
                    #endregion
                    // Built before the checks below because the capacity queries need
                    // src.birimpntr. The other fields are filled only once every check has passed.
                    SrcEvrak src = new SrcEvrak();
                    // Units are tried in order 1 to 4 and the first name match wins. For example,
                    // if birim equals sto_birim2_ad the line gets birimpntr 2, and a name matching
                    // none leaves 0.
                    if (evrak.birim == en.sto_birim1_ad)
                    {
                        src.birimpntr = 1;
                    }
                    else if (evrak.birim == en.sto_birim2_ad)
                    {
                        src.birimpntr = 2;
                    }
                    else if (evrak.birim == en.sto_birim3_ad)
                    {
                        src.birimpntr = 3;
                    }
                    else if (evrak.birim == en.sto_birim4_ad)
                    {
                        src.birimpntr = 4;
                    }

                    // When the Antrepo setting is on, this single check replaces all the
                    // pallet-content checks in the else branch below.
                    var a = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.Antrepo);
                    if (Tools.getbool(a.sonuc))
                    {
                        // Counts joins from REEL_ANTREPO_PALETLERI through REEL_ANTREPO_TAKIP_STOK
                        // to REEL_ANTREPO_TAKIP for this pallet barcode and stock code. A count of
                        // 0 means the stock is not on that pallet's declaration, and the scan is
                        // refused.
                        cmd.CommandText = @"select count(*) from REEL_ANTREPO_PALETLERI With (nolock)
inner join REEL_ANTREPO_TAKIP_STOK With(nolock) ON adts_id = Adt_Id
inner join REEL_ANTREPO_TAKIP With(nolock) ON adt_guid = adts_itt_guid
where PaletBarkodu = @PaletBarkodu and adts_stokkodu=@Stok";
                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                        cmd.Parameters.AddWithValue("@Stok", en.sto_kod);
                        int ps = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (ps == 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Beyyannamede  Bu Stok  !" + System.Environment.NewLine + " Bulunamadı!";
                            return dr;
                        }
                    }
                    else
                    {



                        #region Varmı yokmu kontrol
                        // Per-barcode mode. Each product barcode is treated as one unit that can
                        // sit on at most one pallet, instead of checking quantities against the
                        // unit-4 limit.
                        if (Tools.getbool(b.sonuc))



                        {


                            // For types 2 and 0 the barcode must not already sit on any pallet
                            // with a positive quantity. ExecuteScalar returns the first column of
                            // the first matching row, or null when none matches, and Tools.Tamsayi
                            // turns that into the number tested next.
                            if (evrak.islemtipi == 2 || evrak.islemtipi == 0)
                            {
                                cmd.CommandText = @"select  * from REEL_PALETDETAY WITH (NOLOCK) WHERE Barkodu=@Barkod and Miktar>0";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Barkod", evrak.urunbarkod);
                                int control = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (control > 0)
                                {
                                    // Fetches the holding pallet's barcode only to name it in the
                                    // refusal message.
                                    cmd.CommandText = "select  top 1 PaletBarkodu from REEL_PALETDETAY WITH (NOLOCK) WHERE Barkodu=@Barkod and Miktar>0";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Barkod", evrak.urunbarkod);
                                    string PB = Tools.getstring(cmd.ExecuteScalar());
                                    dr.Basarili = false;
                                    dr.Sonuc = PB + " Palet Barkoduna  Baglıdir !";
                                    return dr;
                                }

                            }
                            else
                            {
                                // For any other type the barcode must already be on this very
                                // pallet with a positive quantity. This is the reverse of the
                                // branch above.
                                cmd.CommandText = @"select  * from REEL_PALETDETAY WHERE Barkodu=@Barkod  and PaletBarkodu=@PaletBarkodu and Miktar>0";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Barkod", evrak.urunbarkod);
                                cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                                int control = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (control == 0)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Palet Baglı Değil !";
                                    return dr;
                                }
                            }


                            // Refuses a barcode already present in the caller's unsaved list, so
                            // the same box cannot be added twice before Kaydet runs.
                            if (dsevrak.Any(x => x.urunbarkod == evrak.urunbarkod))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Barkod Sistemde Ekli !";
                                return dr;
                            }

                        }
                        else
                        {
                            #region Veri Getir
                            // Quantity mode. First find out whether this pallet came from a
                            // delivery note (REEL_IRSALIYE_PALETLERI) and whether it already holds
                            // any positive detail rows.
                            cmd.CommandText = "SELECT  COUNT(*) FROM REEL_IRSALIYE_PALETLERI  with (nolock) WHERE PaletBarkodu=@PaletBarkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                            int controlirsaliye = Tools.Tamsayi(cmd.ExecuteScalar());

                            cmd.CommandText = "select  Count(*) from REEL_PALETDETAY with (nolock) WHERE PaletBarkodu=@PaletBarkodu and Miktar>0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                            int control = Tools.Tamsayi(cmd.ExecuteScalar());

                            // Used when the pallet is known from a delivery note but is still
                            // empty. The scanned stock must equal the note's stock, or belong to a
                            // package definition that also contains it.
                            if (controlirsaliye > 0 && control == 0)
                            {
                                cmd.CommandText = @"SELECT  top 1 sth_stok_kod FROM REEL_IRSALIYE_PALETLERI with (nolock) inner JOIN STOK_HAREKETLERI with (nolock) ON  sth_Guid=sthguid  WHERE PaletBarkodu=@PaletBarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                                // If the note row joins no STOK_HAREKETLERI row, ExecuteScalar
                                // returns null and ToString throws. The outer catch then returns
                                // the exception text as a failed result.
                                string MKSK = cmd.ExecuteScalar().ToString();
                                if (MKSK != en.sto_kod)
                                {
                                    // Counts STOK_PAKET_TANIMLARI rows whose pak_kod is one of the
                                    // packages containing the delivered stock, and whose
                                    // pak_stokkod or pak_kod equals the scanned stock. A nonzero
                                    // count accepts the scan and makes the scanned code the
                                    // reference for the capacity check.
                                    cmd.CommandText = "select COUNT(*) from STOK_PAKET_TANIMLARI with (nolock) where pak_kod in (select  pak_kod from STOK_PAKET_TANIMLARI with(nolock) WHERE pak_stokkod = @MalKabulStokkodu ) and  (pak_stokkod = @OkutulanStok or pak_kod=@OkutulanStok ) ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@MalKabulStokkodu", MKSK);
                                    cmd.Parameters.AddWithValue("@OkutulanStok", en.sto_kod);
                                    int control2 = Tools.Tamsayi(cmd.ExecuteScalar());
                                    if (control2 == 0)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "İrsaliyedeki Stok Kodu İle Okutulan Stok Kodu Yanlış  ! MalKabul StokKodu " + MKSK.ToString() + " -  Okutulan Stokkodu " + en.sto_kod.ToString();
                                        return dr;
                                    }
                                    else
                                    {
                                        MKSK = en.sto_kod;
                                    }
                                }

                                // The absolute unit-4 factor of the stock, taken as a whole
                                // number, serves as the limit for that stock on one pallet. A
                                // factor of 0 is refused because no quantity could ever fit.
                                cmd.CommandText = "select ABS(sto_birim4_katsayi) from STOKLAR with (nolock) WHERE sto_kod = @sto_kod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sto_kod", MKSK);
                                int katsayi = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (katsayi == 0)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Stokkodu Palet Miktarı Sıfır Olamaz!";
                                    return dr;
                                }
                                // Converts the scanned amount from its own unit using
                                // StokBirimHesapla with a final argument of 1. The database
                                // function below is called with the same final argument, so both
                                // sides of the comparison are on one scale.
                                decimal secilenmiktar = _mdlstok.StokBirimHesapla(Oturum.o, MKSK, src.birimpntr, evrak.miktar, 1);

                                // Sums what this pallet already holds of the stock, each row
                                // converted from its own BirimNo through dbo.fn_StokBirimHesapla.
                                // A pallet with no such rows gives a NULL sum, which the
                                // comparison treats as the starting amount.
                                cmd.CommandText = @"SELECT   Sum(dbo.fn_StokBirimHesapla(Stokkodu,BirimNo,Miktar,1))	 FROM REEL_PALETDETAY with (nolock) WHERE PaletBarkodu=@PaletBarkodu and Stokkodu=@sto_kod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sto_kod", evrak.stokkod);
                                cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                                decimal paletmiktar = Tools.getdeci(cmd.ExecuteScalar());

                                // For example, with a limit of 40, 30 already on the pallet and 15
                                // scanned, 45 > 40 is refused. Scanning 10 instead gives exactly
                                // 40, which passes because equality is allowed.
                                if (((secilenmiktar + paletmiktar) > katsayi))
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Stokkodu Palet Miktarı Geçemezsiniz!";
                                    return dr;
                                }
                            }
                            else
                            {
                                // Looks the barcode up in the Pallets table, a separate pallet
                                // store linked to REEL_PALETDETAY through PalletDetailId. As
                                // above, ExecuteScalar yields the first column of the first row.
                                cmd.CommandText = "select  * from Pallets with (nolock) WHERE BarcodeNumber=@BarcodeNumber";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BarcodeNumber", evrak.paletbarkod);
                                int controlpallet = Tools.Tamsayi(cmd.ExecuteScalar());



                                // A pallet that exists in Pallets but has no positive
                                // REEL_PALETDETAY rows is compared with its first detail row,
                                // which may be a zero-quantity placeholder prepared from that
                                // side.
                                if (controlpallet > 0 && control == 0)
                                {
                                    cmd.CommandText = "SELECT * FROM REEL_PALETDETAY with (nolock) WHERE PaletBarkodu=@BarcodeNumber";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BarcodeNumber", evrak.paletbarkod);
                                    if (rpd.ReadData(cmd))
                                    {

                                        #region Testing

                                        // A placeholder row without a barcode only fixes the stock
                                        // code. One with a barcode must match the scanned barcode,
                                        // stock and unit before the capacity check runs.
                                        if (Tools.getstring(rpd.Barkodu) == "")
                                        {
                                            if (Tools.getstring(rpd.Stokkodu) != Tools.getstring(evrak.stokkod))
                                            {
                                                dr.Basarili = false;
                                                dr.Sonuc = "Yeni İrsaliyedeki Stok Kodu İle Okutulan Stok Kodu Yanlış  ! MalKabul StokKodu " + Tools.getstring(rpd.Stokkodu).ToString() + " -  Okutulan Stokkodu " + en.sto_kod.ToString();
                                                return dr;
                                            }
                                        }
                                        else
                                        {
                                            if (Tools.getstring(rpd.Barkodu) != Tools.getstring(evrak.urunbarkod))
                                            {
                                                dr.Basarili = false;
                                                dr.Sonuc = "Yeni İrsaliyedeki Barkodu İle Okutulan Barkod Yanlış  ! MalKabul Barkodu " + Tools.getstring(rpd.Barkodu).ToString() + " -  Okutulan Barkod " + evrak.urunbarkod.ToString();
                                                return dr;
                                            }

                                            if (Tools.getstring(rpd.Stokkodu) != Tools.getstring(evrak.stokkod))
                                            {
                                                dr.Basarili = false;
                                                dr.Sonuc = "Yeni İrsaliyedeki Stok Kodu İle Okutulan Stok Kodu Yanlış  ! MalKabul StokKodu " + Tools.getstring(rpd.Stokkodu).ToString() + " -  Okutulan Stokkodu " + en.sto_kod.ToString();
                                                return dr;
                                            }
                                            // Both units are compared as strings, so BirimNo 2
                                            // matches birimpntr 2. A line whose unit matched no
                                            // stock unit name (birimpntr 0) is refused here.
                                            if (Tools.getstring(rpd.BirimNo) != Tools.getstring(src.birimpntr))
                                            {
                                                dr.Basarili = false;
                                                dr.Sonuc = "Okutulan Birimler Eşit Değil";
                                                return dr;
                                            }
                                            cmd.CommandText = "select ABS(sto_birim4_katsayi) from STOKLAR with (nolock) WHERE sto_kod = @sto_kod";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@sto_kod", Tools.getstring(evrak.stokkod));
                                            int katsayi = Tools.Tamsayi(cmd.ExecuteScalar());
                                            if (katsayi == 0)
                                            {
                                                dr.Basarili = false;
                                                dr.Sonuc = "Stokkodu Palet Miktarı Sıfır Olamaz!";
                                                return dr;
                                            }
                                            decimal secilenmiktar = _mdlstok.StokBirimHesapla(Oturum.o, Tools.getstring(evrak.stokkod), src.birimpntr, evrak.miktar, 1);

                                            cmd.CommandText = @"SELECT   Sum(dbo.fn_StokBirimHesapla(Stokkodu,BirimNo,Miktar,1))	 FROM REEL_PALETDETAY with (nolock) WHERE PaletBarkodu=@PaletBarkodu and Stokkodu=@sto_kod";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@sto_kod", evrak.stokkod);
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                                            decimal paletmiktar = Tools.getdeci(cmd.ExecuteScalar());

                                            if (((secilenmiktar + paletmiktar) > katsayi))
                                            {
                                                dr.Basarili = false;
                                                dr.Sonuc = "Stokkodu Palet Miktarı Geçemezsiniz!";
                                                return dr;
                                            }

                                        }
                                        #endregion

                                    }

                                }
                                else
                                {
                                    // Every remaining case, for a new pallet or one that already
                                    // holds positive rows, gets only the unit-4 capacity check,
                                    // with the same arithmetic as above.
                                    cmd.CommandText = "select ABS(sto_birim4_katsayi) from STOKLAR with (nolock) WHERE sto_kod = @sto_kod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sto_kod", evrak.stokkod);
                                    int katsayi = Tools.Tamsayi(cmd.ExecuteScalar());
                                    if (katsayi == 0)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Stokkodu Palet Miktarı Sıfır Olamaz!";
                                        return dr;
                                    }
                                    decimal secilenmiktar = _mdlstok.StokBirimHesapla(Oturum.o, evrak.stokkod, src.birimpntr, evrak.miktar, 1);

                                    cmd.CommandText = @"SELECT   Sum(dbo.fn_StokBirimHesapla(Stokkodu,BirimNo,Miktar,1))	 FROM REEL_PALETDETAY with (nolock) WHERE PaletBarkodu=@PaletBarkodu and Stokkodu=@sto_kod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sto_kod", evrak.stokkod);
                                    cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.paletbarkod);
                                    decimal paletmiktar = Tools.getdeci(cmd.ExecuteScalar());

                                    // The limit is not enforced when islemtipi is 1. For example,
                                    // limit 40 with 38 on the pallet and 5 scanned is refused for
                                    // type 0 but passes for type 1.
                                    if (((secilenmiktar + paletmiktar) > katsayi) && evrak.islemtipi != 1)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Stokkodu Palet Miktarı Geçemezsiniz!";
                                        return dr;
                                    }
                                }

                            }
                            #endregion

                        }
                        #endregion

                    }


                    #region SP CAGIR

                    // A database function gets the last word with user, pallet, stock, quantity
                    // and type. Any non-empty text it returns is shown as the error.
                    cmd.CommandText = "select  dbo.reelfn_253_PaletlemeKontrol(@UserId,@Palet,@Stok,@Miktar,@islemtipi) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Palet", evrak.paletbarkod);
                    cmd.Parameters.AddWithValue("@Stok", evrak.stokkod);
                    cmd.Parameters.AddWithValue("@Miktar", evrak.miktar);
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    cmd.Parameters.AddWithValue("@islemtipi", evrak.islemtipi);



                    // A NULL function result comes back as DBNull, whose ToString is empty, so it
                    // counts as no error just like an empty string does.
                    string EkleHata = cmd.ExecuteScalar().ToString();
                    if (Tools.getstring(EkleHata) != "")
                    {
                        dr.Basarili = false;
                        dr.Sonuc = EkleHata;
                        return dr;
                    }
                    // Only validated values are copied. Bedenpnrt and Renkpnrt are not set, and
                    // the date loses its time part. The SrcEvrak JSON in Sonuc is what the caller
                    // appends to the list later passed to Kaydet.
                    src.islemtipi = evrak.islemtipi;
                    src.paletbarkod = evrak.paletbarkod;
                    src.stokisim = evrak.stokisim;
                    src.stokkod = evrak.stokkod;
                    src.miktar = evrak.miktar;
                    src.urunbarkod = evrak.urunbarkod;
                    src.Beden = evrak.Beden;
                    src.birim = evrak.birim;
                    src.lotno = evrak.lotno;
                    src.partikodu = evrak.partikodu;
                    src.Renk = evrak.Renk;
                    src.Serino = evrak.Serino;
                    src.id = Guid.NewGuid();
                    src.SonKullanimTarihi = evrak.SonKullanim.Date;
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(src);

                    #endregion
                    #endregion
                }

            }
            catch (System.Exception hata)
            {
                // Any exception, including a database error or a null scalar, becomes a failed
                // result whose Sonuc is the full exception text.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }


            return dr;
        }

        /// <summary>
        /// Saves the collected list. In remote mode the six arguments go as strings in this order,
        /// with dsevrak as JSON and MixPalet as its string form.
        /// </summary>
        public DefaultReturn Kaydet( int IslemTipi, string PaletBarkodu, string btnBeyyanname, List<SrcEvrak> dsevrak, string btnTransferPaletBarkodu, bool MixPalet)
        {
            DefaultReturn d = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLokal(IslemTipi, PaletBarkodu, btnBeyyanname, dsevrak, btnTransferPaletBarkodu, MixPalet);
            }
            else
            {
               d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/Kaydet", new List<string>()
                {
                    Tools.getstring(IslemTipi), PaletBarkodu, btnBeyyanname, Tools.tojson(dsevrak), Tools.getstring(btnTransferPaletBarkodu), Tools.getstring(MixPalet)
                }, session, GetType().ToString());

            }
            return d;


        }

        /// <summary>
        /// Writes a collected list to the pallet tables in one transaction and branches on
        /// IslemTipi. Type 2 creates the pallet, 0 adds to an existing pallet, 1 removes quantities
        /// and 3 moves lines to btnTransferPaletBarkodu. The depot and location checks run before
        /// the transaction, and each later failure rolls back before returning. After any branch
        /// the pallet's MixPalet flag is refreshed, then the only Commit runs. btnBeyyanname is not
        /// used by the local path.
        /// </summary>
        public DefaultReturn KaydetLokal(int IslemTipi, string PaletBarkodu, string btnBeyyanname, List<SrcEvrak> dsevrak, string btnTransferPaletBarkodu, bool MixPalet)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Every table object wraps the same cmd. Once cmd.Transaction is set, all
                    // their reads and writes belong to the transaction.
                    Tables.StokYonetimi.Kartlar.REEL_STOKLAR rs = new Tables.StokYonetimi.Kartlar.REEL_STOKLAR(cmd);
                    Erp.STOKLAR en = new Erp.STOKLAR();
                    Erp.BARKOD_TANIMLARI bt = new Erp.BARKOD_TANIMLARI();
                    Tables.WMS.Operasyon.REEL_PALETLER rp = new Tables.WMS.Operasyon.REEL_PALETLER(cmd);
                    Tables.WMS.Operasyon.REEL_PALETDETAY rpd = new Tables.WMS.Operasyon.REEL_PALETDETAY(cmd);
                    Tables.WMS.Operasyon.REEL_PALETDETAY_HAREKETLERI rpdh = new Tables.WMS.Operasyon.REEL_PALETDETAY_HAREKETLERI(cmd);
                    Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI rph = new Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI(cmd);
                    Tables.DisTicaretYonetimi.REEL_ANTREPO_PALETLERI rap = new Tables.DisTicaretYonetimi.REEL_ANTREPO_PALETLERI(cmd);
                    Tables.DisTicaretYonetimi.REEL_ANTREPO_TAKIP rat = new Tables.DisTicaretYonetimi.REEL_ANTREPO_TAKIP(cmd);
                    Erp.DEPOLAR dp = new Erp.DEPOLAR();
                    Tables.WMS.Kartlar.REEL_DEPOLAR rd = new Tables.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    Tables.WMS.Kartlar.REEL_LOKASYON rl = new Tables.WMS.Kartlar.REEL_LOKASYON(cmd);
                    Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI rlh = new Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);



                    #region Parametre

                    JalmeRia.Params cs = new JalmeRia.Params();
                    // Same setting as b in EkleLokal. When on, location movements are booked per
                    // product barcode with a quantity of 1. When off, they are booked per stock
                    // code in converted quantities.
                    JalmeRia.Params.Parametre d2 = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.PaletlemeCikisPaletBarkoduLokasyondanDus);

                    JalmeRia.Params.Parametre pr = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.DepoNo);

                    #endregion
                    #region g_Depo kontrolü

                    // Same depot and pending-location checks as EkleLokal. rl loaded here supplies
                    // ls_id for every location movement this method writes, and each of those
                    // writes sits behind depo_lokasyontakibi.
                    int DepoNo = Tools.Tamsayi(pr.sonuc);
                    if (!dp.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, enumarations.okumaTipi.Dep_No).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", DepoNo);
                    if (!rd.ReadData(cmd))
                    {
                        dr.Basarili = false; dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    if (rd.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(rd.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", DepoNo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", rd.depo_bekleyenlokasyon);
                            if (!rl.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false; dr.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dr;
                        }
                    }
                    #endregion


                    // The transaction starts only after the read-only checks, so the early returns
                    // above need no rollback. If an exception escapes later, closing the
                    // connection at the end of the using block discards the uncommitted work.
                    SqlTransaction tr = cn.BeginTransaction();
                    // SqlCommand refuses to run on a connection with a pending local transaction
                    // unless it is attached to that transaction, so this must precede any further
                    // ExecuteScalar or ReadData.
                    cmd.Transaction = tr;
                    #region Paletler
                    cmd.CommandText = "select  * from REEL_PALETLER WITH (NOLOCK) WHERE PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu).Trim());
                    // An existing pallet keeps type 1 or 3. Any other type is turned into 0, so a
                    // request of 2 for a pallet that already exists adds to it instead of creating
                    // it again. A pallet not found here keeps the requested type.
                    if (rp.ReadData(cmd))
                    {
                        if (IslemTipi == 1 || IslemTipi == 3)
                        {

                        }
                        else
                        {
                            IslemTipi = 0;
                            //Palete Giriş
                        }
                    }
                    #endregion

                    #region Giris
                    // Type 2 writes, in order: the pallet header, an ERP barcode definition for
                    // the pallet, one detail row with history per line, any location movements per
                    // line, one pallet movement, and the pallet's own +1 at the pending location.
                    if (IslemTipi == 2)
                    {
                        rp.Temizle();
                        #region Paletler Insert
                        rp.PaletBarkodu = Tools.getstring(PaletBarkodu);
                        rp.CreatedDate = DateTime.Now;
                        rp.CreatedBy = o.session.erp.erpuserno;
                        rp.MixPalet = Tools.getbool(MixPalet);
                        // dr is reused for every write result. A failed header insert rolls back
                        // before anything else is attempted.
                        dr = rp.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                        #endregion
                        #region Pallet Barkod Olusturma
                        bt.Temizle();
                        // The same constant pair for bar_fileid and bar_baglantitipi is used
                        // wherever this class creates a pallet barcode definition: here, in the
                        // transfer branch and in TopluEtiketBasLokal.
                        bt.bar_fileid = 15;
                        bt.bar_create_user = o.session.erp.erpuserno;
                        bt.bar_create_date = DateTime.Now;
                        bt.bar_lastup_date = DateTime.Now;
                        bt.bar_lastup_user = o.session.erp.erpuserno;
                        bt.bar_baglantitipi = 101;
                        bt.bar_kodu = Tools.getstring(PaletBarkodu);
                        bt.bar_Guid = Guid.NewGuid();
                        dr = bt.Insert(cmd, o);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                        #endregion


                        // Each list line becomes its own detail row, even if two lines share
                        // barcode and unit. Merging only happens in the type 0 branch.
                        foreach (SrcEvrak srcrc in dsevrak)
                        {

                            #region Detay Insertleme
                            rpd.Temizle();
                            rpd.PaletBarkodu = Tools.getstring(PaletBarkodu);
                            rpd.Stokkodu = Tools.getstring(srcrc.stokkod);
                            rpd.Barkodu = srcrc.urunbarkod;
                            rpd.Beden = srcrc.Beden;
                            rpd.Renk = srcrc.Renk;
                            rpd.BedenPnrt = srcrc.Bedenpnrt;
                            rpd.RenkPnrt = srcrc.Renkpnrt;
                            rpd.SonKullanimTarihi = srcrc.SonKullanimTarihi;
                            rpd.PartiKodu = srcrc.partikodu;
                            rpd.Lot = srcrc.lotno;
                            rpd.Miktar = srcrc.miktar;
                            rpd.Serino = srcrc.Serino;
                            rpd.CreatedBy = o.session.userid;
                            rpd.CreatedDate = DateTime.Now;
                            rpd.BirimNo = srcrc.birimpntr;
                            dr = rpd.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }



                            #region Hareketler

                            // Each REEL_PALETDETAY insert or quantity update in this method is
                            // mirrored into REEL_PALETDETAY_HAREKETLERI with the signed amount of
                            // that change. For a new pallet it is the full line quantity, taking
                            // PaletDetayId from rpd.Id as it stands after the insert.
                            rpdh.Temizle();
                            rpdh.PaletDetayId = rpd.Id;
                            rpdh.Aciklama = "Paletleme Yeni Giriş";
                            rpdh.Barkodu = rpd.Barkodu;
                            rpdh.Beden = rpd.Beden;
                            rpdh.BedenPnrt = rpd.BedenPnrt;
                            rpdh.BirimNo = rpd.BirimNo;
                            rpdh.CreatedBy = rpd.CreatedBy;
                            rpdh.CreatedDate = rpd.CreatedDate;
                            rpdh.LastModifiedBy = rpd.LastModifiedBy;
                            rpdh.LastModifiedDate = rpd.LastModifiedDate;
                            rpdh.Lot = rpd.Lot;
                            rpdh.Miktar = srcrc.miktar;
                            rpdh.PaletBarkodu = rpd.PaletBarkodu;
                            rpdh.PartiKodu = rpd.PartiKodu;
                            rpdh.Renk = rpd.Renk;
                            rpdh.RenkPnrt = rpd.RenkPnrt;
                            rpdh.Serino = rpd.Serino;
                            rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                            rpdh.Stokkodu = rpd.Stokkodu;
                            rpdh.Insert(cmd);
                            #endregion
                            #endregion
                            #region Rezerve Lokasyon

                            if (rd.depo_lokasyontakibi)
                            {
                                // Per-barcode mode. If the box barcode has any earlier movement
                                // row anywhere, one box (-1) is booked out of the pending
                                // location.
                                if (Tools.getbool(d2.sonuc))
                                {
                                    cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI WHERE lsh_kutubarkodu=@KutuBarkodu order by lsh_createdate desc";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@KutuBarkodu", srcrc.urunbarkod);
                                    if (rlh.ReadData(cmd))
                                    {
                                        // The row read above only proves that the box has a
                                        // history. Temizle drops its values so the new row starts
                                        // empty.
                                        rlh.Temizle();
                                        rlh.lsh_tarih = DateTime.Now.Date;
                                        rlh.lsh_createdate = DateTime.Now;
                                        rlh.lsh_createuser = o.session.userid;
                                        rlh.lsh_depono = DepoNo;
                                        rlh.lsh_evraktipi = 1;
                                        rlh.lsh_guid = Guid.NewGuid();
                                        rlh.lsh_harekettipi = 1;
                                        rlh.lsh_lokasyonid = rl.ls_id;
                                        rlh.lsh_miktar = -1;
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_kutubarkodu = srcrc.urunbarkod;
                                        rlh.lsh_aciklama = "PALETLEME ÇIKIŞ-495";
                                        dr = rlh.Insert(cmd);
                                    }
                                }
                                else
                                {

                                    // Quantity mode. The stock is booked out only when its
                                    // movements at this location sum to more than zero. When no
                                    // rows match, SQL SUM returns NULL.
                                    cmd.CommandText = "SELECT SUM(lsh_miktar)  FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                    cmd.Parameters.AddWithValue("@Stok", srcrc.stokkod);
                                    int lokasyonControl = Tools.Tamsayi(cmd.ExecuteScalar());
                                    if (lokasyonControl > 0)
                                    {
                                        rlh.Temizle();
                                        rlh.lsh_tarih = DateTime.Now.Date;
                                        rlh.lsh_createdate = DateTime.Now;
                                        rlh.lsh_createuser = o.session.userid;
                                        rlh.lsh_depono = DepoNo;
                                        rlh.lsh_evraktipi = 1;
                                        rlh.lsh_guid = Guid.NewGuid();
                                        rlh.lsh_harekettipi = 1;
                                        rlh.lsh_lokasyonid = rl.ls_id;
                                        // Stays 0 when the stock card cannot be read or birimpntr
                                        // is outside 1 to 4, and then the movement is written with
                                        // quantity 0.
                                        decimal cevrimKatsayisi = 0;

                                        cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sto_kod", srcrc.stokkod);
                                        if (en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                        {
                                            switch (srcrc.birimpntr)
                                            {
                                                case 1:
                                                    cevrimKatsayisi = en.sto_birim1_katsayi;
                                                    break;
                                                case 2:
                                                    cevrimKatsayisi = en.sto_birim2_katsayi;
                                                    break;
                                                case 3:
                                                    cevrimKatsayisi = en.sto_birim3_katsayi;
                                                    break;
                                                case 4:
                                                    cevrimKatsayisi = en.sto_birim4_katsayi;
                                                    break;
                                            }
                                        }


                                        // Quantities leave the location in base units. For
                                        // example, 3 units of unit 2 with factor -12 give -3 × 12
                                        // = -36, and Math.Abs keeps the result negative regardless
                                        // of the factor's sign.
                                        rlh.lsh_miktar = (srcrc.miktar * -1) * Math.Abs(cevrimKatsayisi);
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_stokkodu = srcrc.stokkod;
                                        rlh.lsh_barkod = srcrc.urunbarkod;
                                        rlh.lsh_aciklama = "PALETLEME ÇIKIŞ-495";
                                        dr = rlh.Insert(cmd);
                                    }
                                }



                            }



                            #endregion

                        }

                        #region PaletHarketler GİRİŞ
                        //1 Giris 0 Cikis
                        rph.Temizle();
                        rph.CreatedBy = o.session.erp.erpuserno;
                        rph.CreatedDate = DateTime.Now;
                        rph.PaletBarkodu = Tools.getstring(PaletBarkodu);
                        rph.Tarih = DateTime.Now.Date;
                        rph.Tipi = 1;
                        // This is the only pallet movement row written for a new pallet. A failure
                        // here rolls back the header, barcode and detail rows too.
                        dr = rph.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                        #endregion


                        if (rd.depo_lokasyontakibi)
                        {
                            #region Paletin Rezerve Varsa cıkarsın
                            // Books the pallet itself (+1, lsh_paletbarkodu set) into the pending
                            // location, the counterpart of the -1 pallet rows written when a
                            // pallet becomes empty.
                            rlh.Temizle();
                            rlh.lsh_tarih = DateTime.Now.Date;
                            rlh.lsh_createdate = DateTime.Now;
                            rlh.lsh_createuser = o.session.userid;
                            rlh.lsh_depono = DepoNo;
                            rlh.lsh_evraktipi = 1;
                            rlh.lsh_guid = Guid.NewGuid();
                            rlh.lsh_harekettipi = 0;
                            rlh.lsh_lokasyonid = rl.ls_id;
                            rlh.lsh_miktar = 1;
                            rlh.lsh_tarih = DateTime.Now.Date;
                            rlh.lsh_paletbarkodu = Tools.getstring(PaletBarkodu);
                            rlh.lsh_aciklama = "PALETLEME GİRİŞ-530";
                            dr = rlh.Insert(cmd);

                        }


                        #endregion

                    }
                    #endregion

                    #region Giris
                    else if (IslemTipi == 0)
                    {
                        #region Foreach
                        // Type 0 adds lines to an existing pallet. For each line it either
                        // increases a matching detail row or fills or creates one, keeps any
                        // linked PalletDetails row in step, and books location movements.
                        foreach (SrcEvrak srcrcv in dsevrak)
                        {

                            // True when the linked PalletDetails row belongs to an order chain
                            // that reports IsLocked. A locked link blocks every change to
                            // PalletDetails below, but the REEL_PALETDETAY rows are still written.
                            bool icsaciklamavarmi = false;
                            bool ekle = true;
                            // Reads any one row of the pallet, only to learn whether the pallet is
                            // linked to PalletDetails.
                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                            if (rpd.ReadData(cmd))
                            {
                                ekle = false;
                                if (Tools.Tamsayi(rpd.PalletDetailId) > 0)
                                {
                                    try
                                    {
                                        // The inner joins return no row unless the pallet detail
                                        // is tied to an order detail. Any error in this lookup is
                                        // swallowed, leaving the flag false.
                                        cmd.CommandText = @"SELECT ISNULL(IsLocked,0)
FROM PalletDetails with(NOLOCK)
INNER JOIN Pallets with(NOLOCK) ON Pallets.Id = PalletDetails.PalletId
INNER JOIN PalletMikroOrderDetails with(NOLOCK) ON PalletMikroOrderDetails.PalletId = Pallets.Id
INNER JOIN MikroOrderDetails with(NOLOCK) ON MikroOrderDetails.Id = PalletMikroOrderDetails.MikroOrderDetailId
where PalletDetails.Id = @PalletDetailId";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@PalletDetailId", Tools.Tamsayi(rpd.PalletDetailId));
                                        icsaciklamavarmi = Tools.getbool(cmd.ExecuteScalar());
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }

                            // Chooses the query that decides whether the line merges into an
                            // existing row. An unlocked linked pallet matches on pallet, barcode
                            // and unit only. Otherwise REEL_STOKLAR decides the extra keys:
                            // detay_takip 2 adds PartiKodu and Lot, 1 adds PartiKodu, and an SKT
                            // flag adds SonKullanimTarihi. For example, a stock with detay_takip 2
                            // and the SKT flag uses all six keys.
                            if (!ekle && Tools.Tamsayi(rpd.PalletDetailId) > 0 && !icsaciklamavarmi)
                            {
                                cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo  ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                            }
                            else
                            {
                                rs.Temizle();
                                cmd.CommandText = "select * from REEL_STOKLAR with(nolock) where reel_sto_kod=@reel_sto_kod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@reel_sto_kod", srcrcv.stokkod);
                                if (rs.ReadData(cmd))
                                {
                                    if (rs.reel_sto_detay_takip == 2)
                                    {
                                        if (rs.reel_sto_SKT_fl)
                                        {
                                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo and PartiKodu = @PartiKodu and Lot = @Lot and SonKullanimTarihi = @SonKullanimTarihi ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                            cmd.Parameters.AddWithValue("@PartiKodu", srcrcv.partikodu);
                                            cmd.Parameters.AddWithValue("@Lot", srcrcv.lotno);
                                            cmd.Parameters.AddWithValue("@SonKullanimTarihi", srcrcv.SonKullanimTarihi);
                                        }
                                        else
                                        {
                                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo and PartiKodu = @PartiKodu and Lot = @Lot  ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                            cmd.Parameters.AddWithValue("@PartiKodu", srcrcv.partikodu);
                                            cmd.Parameters.AddWithValue("@Lot", srcrcv.lotno);
                                        }
                                    }
                                    else if (rs.reel_sto_detay_takip == 1)
                                    {
                                        if (rs.reel_sto_SKT_fl)
                                        {
                                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo and PartiKodu = @PartiKodu  and SonKullanimTarihi = @SonKullanimTarihi  ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                            cmd.Parameters.AddWithValue("@SonKullanimTarihi", srcrcv.SonKullanimTarihi);
                                            cmd.Parameters.AddWithValue("@PartiKodu", srcrcv.partikodu);

                                        }
                                        else
                                        {
                                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo and PartiKodu = @PartiKodu   ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                            cmd.Parameters.AddWithValue("@PartiKodu", srcrcv.partikodu);
                                        }
                                    }
                                    else
                                    {
                                        if (rs.reel_sto_SKT_fl)
                                        {
                                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo   and SonKullanimTarihi = @SonKullanimTarihi";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                            cmd.Parameters.AddWithValue("@SonKullanimTarihi", srcrcv.SonKullanimTarihi);

                                        }
                                        else
                                        {
                                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                        }
                                    }
                                }
                                else
                                {
                                    cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                    cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                    cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                }
                                
                            }

                        
                            //varsa üstüne ekleme yapıcak
                            if (rpd.ReadData(cmd))
                            {
                                // For example, a row holding 10 with a line of 4 becomes 14.
                                rpd.Miktar = rpd.Miktar + srcrcv.miktar;
                                rs.Temizle();
                                cmd.CommandText = "select * from REEL_STOKLAR with(nolock) where reel_sto_kod=@reel_sto_kod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@reel_sto_kod", srcrcv.stokkod);
                                // REEL_STOKLAR is read again so the scanned tracking values can
                                // overwrite the row: parti and lot for detay_takip 2, and expiry
                                // when the SKT flag is set.
                                rs.ReadData(cmd);
                                if (rs.reel_sto_detay_takip == 2)
                                {
                                    rpd.PartiKodu = srcrcv.partikodu;
                                    rpd.Lot = srcrcv.lotno;
                                }
                                if (rs.reel_sto_SKT_fl)
                                {
                                    rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                }
                                rpd.LastModifiedBy = o.session.userid;
                                rpd.LastModifiedDate = DateTime.Now;
                                dr = rpd.Update(cmd);
                                if (!dr.Basarili)
                                {

                                    tr.Rollback();
                                    return dr;

                                }

                                #region Pallet Detail Olayları Quantity
                                // The lock state is checked again for the row actually matched,
                                // since it may differ from the first row read at the top of the
                                // loop.
                                if (Tools.Tamsayi(rpd.PalletDetailId) > 0)
                                {
                                    cmd.CommandText = @"SELECT ISNULL(IsLocked,0)
FROM PalletDetails with(NOLOCK)
INNER JOIN Pallets with(NOLOCK) ON Pallets.Id = PalletDetails.PalletId
INNER JOIN PalletMikroOrderDetails with(NOLOCK) ON PalletMikroOrderDetails.PalletId = Pallets.Id
INNER JOIN MikroOrderDetails with(NOLOCK) ON MikroOrderDetails.Id = PalletMikroOrderDetails.MikroOrderDetailId
where PalletDetails.Id = @PalletDetailId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PalletDetailId", Tools.Tamsayi(rpd.PalletDetailId));

                                    icsaciklamavarmi = Tools.getbool(cmd.ExecuteScalar());
                                }



                                // An unlocked linked PalletDetails row follows the change. A
                                // stored Quantity of 0 is replaced by the line quantity, and any
                                // other value is increased by it. For example, 6 plus a line of 4
                                // gives 10, while 0 plus 4 gives 4.
                                if (Tools.Tamsayi(rpd.PalletDetailId) > 0 && !icsaciklamavarmi)
                                {
                                    Tables.WMS.Evraklar.PalletDetails pd = new Tables.WMS.Evraklar.PalletDetails(cmd, false);
                                    cmd.CommandText = "select  * from PalletDetails with (nolock) where Id=@Id ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(rpd.PalletDetailId));
                                    if (pd.ReadData(cmd) && Tools.Tamsayi(pd.Quantity) == 0)
                                    {

                                        pd.Quantity = srcrcv.miktar;
                                        if (rs.reel_sto_SKT_fl)
                                        {
                                            pd.ExpirationDate = rpd.SonKullanimTarihi;
                                        }

                                        pd.LastModifiedBy = o.session.erp.erpuserno;
                                        pd.LastModifiedDate = DateTime.Now;
                                        dr = pd.Update(cmd);
                                        if (!dr.Basarili)
                                        {

                                            tr.Rollback();
                                            return dr;

                                        }
                                    }
                                    else if (pd.ReadData(cmd) && Tools.Tamsayi(pd.Quantity) != 0 && !icsaciklamavarmi)
                                    {
                                        pd.Quantity = pd.Quantity + srcrcv.miktar;
                                        if (rs.reel_sto_SKT_fl)
                                        {
                                            pd.ExpirationDate = rpd.SonKullanimTarihi;
                                        }

                                        pd.LastModifiedBy = o.session.erp.erpuserno;
                                        pd.LastModifiedDate = DateTime.Now;
                                        dr = pd.Update(cmd);
                                        if (!dr.Basarili)
                                        {

                                            tr.Rollback();
                                            return dr;

                                        }
                                    }




                                }

                                #endregion





                                #region Hareketler

                                // Records the merged amount, not the new total, so summing the
                                // history of a row gives back its quantity.
                                rpdh.Temizle();
                                rpdh.PaletDetayId = rpd.Id;
                                rpdh.Aciklama = "Paletleme  Giriş";
                                rpdh.Barkodu = rpd.Barkodu;
                                rpdh.Beden = rpd.Beden;
                                rpdh.BedenPnrt = rpd.BedenPnrt;
                                rpdh.BirimNo = rpd.BirimNo;
                                rpdh.CreatedBy = rpd.CreatedBy;
                                rpdh.CreatedDate = rpd.CreatedDate;
                                rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                rpdh.Lot = rpd.Lot;
                                rpdh.Miktar = srcrcv.miktar;
                                rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                rpdh.PartiKodu = rpd.PartiKodu;
                                rpdh.Renk = rpd.Renk;
                                rpdh.RenkPnrt = rpd.RenkPnrt;
                                rpdh.Serino = rpd.Serino;
                                rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                rpdh.Stokkodu = rpd.Stokkodu;
                                rpdh.Insert(cmd);

                                #endregion

                                if (rd.depo_lokasyontakibi)
                                {
                                    if (Tools.getbool(d2.sonuc))
                                    {
                                        // Per-barcode mode for a merge. The box is booked out (-1)
                                        // only if its movements at this depot and location add up
                                        // to more than zero and it has at least one movement row.
                                        cmd.CommandText = "select SUM(lsh_miktar) from REEL_LOKASYONHAREKETLERI with (nolock) WHERE lsh_kutubarkodu=@Kutu and lsh_depono=@Depo and lsh_lokasyonid=@Lokasyon";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Kutu", srcrcv.urunbarkod);
                                        cmd.Parameters.AddWithValue("@Depo", DepoNo);
                                        cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);

                                        int GidecekKutuMevcutMi = Tools.Tamsayi(cmd.ExecuteScalar());


                                        cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI WHERE lsh_kutubarkodu=@KutuBarkodu order by lsh_createdate desc";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@KutuBarkodu", srcrcv.urunbarkod);
                                        if (rlh.ReadData(cmd) && GidecekKutuMevcutMi > 0)
                                        {
                                            rlh.Temizle();
                                            rlh.lsh_tarih = DateTime.Now.Date;
                                            rlh.lsh_createdate = DateTime.Now;
                                            rlh.lsh_createuser = o.session.userid;
                                            rlh.lsh_depono = DepoNo;
                                            rlh.lsh_evraktipi = 1;
                                            rlh.lsh_guid = Guid.NewGuid();
                                            rlh.lsh_harekettipi = 1;
                                            rlh.lsh_lokasyonid = rl.ls_id;
                                            rlh.lsh_miktar = -1;
                                            rlh.lsh_tarih = System.DateTime.Now.Date;
                                            rlh.lsh_kutubarkodu = srcrcv.urunbarkod;
                                            rlh.lsh_aciklama = "PALETLEME Giriş Kutu Çıkış-591";
                                            dr = rlh.Insert(cmd);
                                        }
                                    }
                                    else
                                    {

                                        #region Teste ait
                                        // Quantity mode for a merge. The same rule applies as for
                                        // a new pallet: book out miktar × |factor| only when the
                                        // stock's location balance is positive.
                                        cmd.CommandText = "SELECT SUM(lsh_miktar)  FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok ";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                        cmd.Parameters.AddWithValue("@Stok", srcrcv.stokkod);
                                        int lokasyonControl = Tools.Tamsayi(cmd.ExecuteScalar());
                                        if (lokasyonControl > 0)
                                        {
                                            decimal cevrimKatsayisi = 0;

                                            cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@sto_kod", srcrcv.stokkod);
                                            if (en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                            {
                                                switch (srcrcv.birimpntr)
                                                {
                                                    case 1:
                                                        cevrimKatsayisi = en.sto_birim1_katsayi;
                                                        break;
                                                    case 2:
                                                        cevrimKatsayisi = en.sto_birim2_katsayi;
                                                        break;
                                                    case 3:
                                                        cevrimKatsayisi = en.sto_birim3_katsayi;
                                                        break;
                                                    case 4:
                                                        cevrimKatsayisi = en.sto_birim4_katsayi;
                                                        break;
                                                }
                                            }

                                            rlh.Temizle();
                                            rlh.lsh_tarih = DateTime.Now.Date;
                                            rlh.lsh_createdate = DateTime.Now;
                                            rlh.lsh_createuser = o.session.userid;
                                            rlh.lsh_depono = DepoNo;
                                            rlh.lsh_evraktipi = 1;
                                            rlh.lsh_guid = Guid.NewGuid();
                                            rlh.lsh_harekettipi = 1;
                                            rlh.lsh_lokasyonid = rl.ls_id;
                                            rlh.lsh_miktar = (-1) * srcrcv.miktar * Math.Abs(cevrimKatsayisi);
                                            rlh.lsh_tarih = System.DateTime.Now.Date;
                                            rlh.lsh_stokkodu = srcrcv.stokkod;
                                            rlh.lsh_barkod = srcrcv.urunbarkod;
                                            rlh.lsh_aciklama = "PALETLEME Giriş - 740 ";
                                            dr = rlh.Insert(cmd);
                                        }

                                        #endregion
                                    }

                                }


                            }
                            else
                            {
                                // No matching row was found, so the first row of the pallet is
                                // checked for a link to PalletDetails before deciding between
                                // filling a placeholder and inserting.
                                cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                if (rpd.ReadData(cmd) && Tools.Tamsayi(rpd.PalletDetailId) > 0)
                                {
                                    cmd.CommandText = @"SELECT ISNULL(IsLocked,0)
FROM PalletDetails with(NOLOCK)
INNER JOIN Pallets with(NOLOCK) ON Pallets.Id = PalletDetails.PalletId
INNER JOIN PalletMikroOrderDetails with(NOLOCK) ON PalletMikroOrderDetails.PalletId = Pallets.Id
INNER JOIN MikroOrderDetails with(NOLOCK) ON MikroOrderDetails.Id = PalletMikroOrderDetails.MikroOrderDetailId
where PalletDetails.Id = @PalletDetailId";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PalletDetailId", rpd.PalletDetailId);

                                    icsaciklamavarmi = Tools.getbool(cmd.ExecuteScalar());
                                    // A linked placeholder row with no unit yet (BirimNo 0) on an
                                    // unlocked order is filled in with the scan's barcode, unit,
                                    // tracking fields and quantity instead of adding a new row.
                                    if (Tools.Tamsayi(rpd.BirimNo) == 0 && !icsaciklamavarmi)
                                    {
                                        rpd.Miktar = rpd.Miktar + srcrcv.miktar;
                                        rpd.Barkodu = srcrcv.urunbarkod;
                                        rpd.BirimNo = srcrcv.birimpntr;
                                        rpd.PartiKodu = srcrcv.partikodu;
                                        rpd.Lot = srcrcv.lotno;
                                        rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                        rpd.LastModifiedBy = o.session.userid;
                                        rpd.LastModifiedDate = DateTime.Now;
                                        dr = rpd.Update(cmd);
                                        if (!dr.Basarili)
                                        {

                                            tr.Rollback();
                                            return dr;

                                        }
                                        Tables.WMS.Evraklar.PalletDetails pd = new Tables.WMS.Evraklar.PalletDetails(cmd, false);
                                        cmd.CommandText = "select  * from PalletDetails with (nolock) where Id=@Id ";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(rpd.PalletDetailId));
                                        if (pd.ReadData(cmd))
                                        {

                                            pd.UnitPointer = Tools.getbyte(srcrcv.birimpntr);
                                            pd.Quantity = srcrcv.miktar;
                                            pd.Barcode = srcrcv.urunbarkod;
                                            // A SonKullanimTarihi equal to this fixed date is
                                            // stored as null in PalletDetails. Any other value is
                                            // copied as given.
                                            if (Tools.getdate(srcrcv.SonKullanimTarihi) == new DateTime(1899, 12, 30))
                                            {
                                                pd.ExpirationDate = null;
                                            }
                                            else
                                            {
                                                pd.ExpirationDate = srcrcv.SonKullanimTarihi;
                                            }

                                            pd.LastModifiedBy = o.session.erp.erpuserno;
                                            pd.LastModifiedDate = DateTime.Now;
                                            dr = pd.Update(cmd);
                                            if (!dr.Basarili)
                                            {

                                                tr.Rollback();
                                                return dr;

                                            }



                                        }





                                    }
                                    else
                                    {
                                        if (!icsaciklamavarmi)
                                        {
                                            Tables.WMS.Evraklar.Pallets pi = new Tables.WMS.Evraklar.Pallets(cmd, false);
                                            cmd.CommandText = "select  * from Pallets with (nolock) WHERE BarcodeNumber=@BarcodeNumber";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@BarcodeNumber", srcrcv.paletbarkod.ToString());
                                            pi.ReadData(cmd);

                                            Tables.WMS.Evraklar.PalletDetails pd = new Tables.WMS.Evraklar.PalletDetails(cmd, false);
                                            pd.Temizle();

                                            pd.IsActive = true;
                                            pd.StockCode = srcrcv.stokkod.ToString();
                                            pd.UnitPointer = Tools.getbyte(srcrcv.birimpntr);
                                            // PartyCode is written as an empty string, whatever
                                            // partikodu the line carries. The parti code stays
                                            // only on the REEL_PALETDETAY row.
                                            pd.PartyCode = "";
                                            pd.Quantity = srcrcv.miktar;
                                            pd.Barcode = srcrcv.urunbarkod;
                                            if (Tools.getdate(srcrcv.SonKullanimTarihi) == new DateTime(1899, 12, 30))
                                            {
                                                pd.ExpirationDate = null;
                                            }
                                            else
                                            {
                                                pd.ExpirationDate = srcrcv.SonKullanimTarihi;
                                            }
                                            pd.CreatedBy = o.session.erp.erpuserno;
                                            pd.CreatedDate = DateTime.Now;
                                            // Ties the new PalletDetails row to the Pallets row
                                            // read just above by BarcodeNumber.
                                            pd.PalletId = Tools.Tamsayi(pi.Id);

                                            dr = pd.Insert(cmd);
                                            if (!dr.Basarili)
                                            {

                                                tr.Rollback();
                                                return dr;

                                            }
                                            #region REEL_PALETDETAY insert
                                            rpd.Temizle();
                                            rpd.IsActive = true;
                                            rpd.PaletBarkodu = Tools.getstring(PaletBarkodu);
                                            rpd.Barkodu = srcrcv.urunbarkod;
                                            rpd.Stokkodu = Tools.getstring(srcrcv.stokkod);
                                            rpd.Beden = srcrcv.Beden;
                                            rpd.Renk = srcrcv.Renk;
                                            rpd.BedenPnrt = srcrcv.Bedenpnrt;
                                            rpd.RenkPnrt = srcrcv.Renkpnrt;
                                            rpd.PartiKodu = srcrcv.partikodu;
                                            rpd.Lot = srcrcv.lotno;
                                            rpd.Miktar = srcrcv.miktar;
                                            rpd.Serino = srcrcv.Serino;
                                            rpd.CreatedBy = o.session.userid;
                                            rpd.CreatedDate = DateTime.Now;
                                            rpd.BirimNo = srcrcv.birimpntr;
                                            rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                            // The code expects pd.Insert to return the new
                                            // PalletDetails id as text in Sonuc. A non-numeric
                                            // value throws and ends in the outer catch.
                                            rpd.PalletDetailId = Convert.ToInt32(dr.Sonuc.ToString());
                                            dr = rpd.Insert(cmd);
                                            if (!dr.Basarili)
                                            {

                                                tr.Rollback();
                                                return dr;

                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            #region REEL_PALETDETAY insert
                                            rpd.Temizle();
                                            rpd.IsActive = true;
                                            rpd.PaletBarkodu = Tools.getstring(PaletBarkodu);
                                            rpd.Barkodu = srcrcv.urunbarkod;
                                            rpd.Stokkodu = Tools.getstring(srcrcv.stokkod);
                                            rpd.Beden = srcrcv.Beden;
                                            rpd.Renk = srcrcv.Renk;
                                            rpd.BedenPnrt = srcrcv.Bedenpnrt;
                                            rpd.RenkPnrt = srcrcv.Renkpnrt;
                                            rpd.PartiKodu = srcrcv.partikodu;
                                            rpd.Lot = srcrcv.lotno;
                                            rpd.Miktar = srcrcv.miktar;
                                            rpd.Serino = srcrcv.Serino;
                                            rpd.CreatedBy = o.session.userid;
                                            rpd.CreatedDate = DateTime.Now;
                                            rpd.BirimNo = srcrcv.birimpntr;
                                            rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                            dr = rpd.Insert(cmd);
                                            if (!dr.Basarili)
                                            {

                                                tr.Rollback();
                                                return dr;

                                            }
                                            #endregion
                                        }




                                    }


                                    #region Hareketler

                                    // One history row covers whichever of the three paths above
                                    // ran, using rpd as it stands after that path.
                                    rpdh.Temizle();
                                    rpdh.PaletDetayId = rpd.Id;
                                    rpdh.Aciklama = "Paletleme  Giriş";
                                    rpdh.Barkodu = rpd.Barkodu;
                                    rpdh.Beden = rpd.Beden;
                                    rpdh.BedenPnrt = rpd.BedenPnrt;
                                    rpdh.BirimNo = rpd.BirimNo;
                                    rpdh.CreatedBy = rpd.CreatedBy;
                                    rpdh.CreatedDate = rpd.CreatedDate;
                                    rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                    rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                    rpdh.Lot = rpd.Lot;
                                    rpdh.Miktar = srcrcv.miktar;
                                    rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                    rpdh.PartiKodu = rpd.PartiKodu;
                                    rpdh.Renk = rpd.Renk;
                                    rpdh.RenkPnrt = rpd.RenkPnrt;
                                    rpdh.Serino = rpd.Serino;
                                    rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                    rpdh.Stokkodu = rpd.Stokkodu;
                                    rpdh.Insert(cmd);

                                    #endregion
                                }
                                else
                                {
                                    // For an unlinked pallet, stock codes starting with PK are
                                    // expanded. Each component of the package gets its own detail
                                    // row carrying the scanned quantity as it is. pak_miktar is
                                    // applied only in the location movement further down.
                                    if (Tools.getstring(srcrcv.stokkod).StartsWith("PK"))
                                    {
                                        // The package must exist and have detail rows. Either
                                        // failure rolls back everything written for earlier lines.
                                        dr = _mdlpaket.ReadData(Oturum.o, Tools.getstring(srcrcv.stokkod));
                                        if (!dr.Basarili)
                                        {
                                            tr.Rollback();
                                            dr.Basarili = false;
                                            dr.Sonuc = "Paket Bulunamadı";
                                            return dr;
                                        }
                                        dr = _mdlpaket.PaketDetay(Oturum.o, Tools.getstring(srcrcv.stokkod));
                                        if (!dr.Basarili)
                                        {
                                            tr.Rollback();
                                            dr.Basarili = false;
                                            dr.Sonuc = "Paket Detay Bulunamadı";
                                            return dr;
                                        }
                                        // PaketDetay returns its rows as JSON, so they are rebuilt
                                        // into a DataTable and read by the column names
                                        // pak_stokkod and pak_miktar.
                                        var dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                                        if (dt.Rows.Count > 0)
                                        {
                                            #region İnsert
                                            for (int i = 0; i < dt.Rows.Count; i++)
                                            {
                                                // Takes the first barcode defined for the component
                                                // stock in the scanned unit. If none exists,
                                                // ExecuteScalar returns null and ToString throws,
                                                // which ends in the outer catch.
                                                cmd.CommandText = "select top 1 bar_kodu from BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@bar_stokkodu  and bar_birimpntr=@bar_birimpntr";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@bar_stokkodu", Tools.getstring(dt.Rows[i]["pak_stokkod"]));
                                                cmd.Parameters.AddWithValue("@bar_birimpntr", srcrcv.birimpntr);
                                                var barkod = cmd.ExecuteScalar().ToString();
                                                rpd.Temizle();
                                                rpd.PaletBarkodu = Tools.getstring(PaletBarkodu);
                                                rpd.Barkodu = barkod;
                                                rpd.Stokkodu = Tools.getstring(dt.Rows[i]["pak_stokkod"]);
                                                rpd.Beden = srcrcv.Beden;
                                                rpd.Renk = srcrcv.Renk;
                                                rpd.BedenPnrt = srcrcv.Bedenpnrt;
                                                rpd.RenkPnrt = srcrcv.Renkpnrt;
                                                rpd.PartiKodu = srcrcv.partikodu;
                                                rpd.Lot = srcrcv.lotno;
                                                rpd.Miktar = srcrcv.miktar;
                                                rpd.Serino = srcrcv.Serino;
                                                rpd.CreatedBy = o.session.userid;
                                                rpd.CreatedDate = DateTime.Now;
                                                rpd.BirimNo = srcrcv.birimpntr;
                                                rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                                dr = rpd.Insert(cmd);
                                                if (!dr.Basarili)
                                                {

                                                    tr.Rollback();
                                                    return dr;

                                                }
                                                #region Hareketler

                                                rpdh.Temizle();
                                                rpdh.PaletDetayId = rpd.Id;
                                                rpdh.Aciklama = "Paletleme  Giriş";
                                                rpdh.Barkodu = rpd.Barkodu;
                                                rpdh.Beden = rpd.Beden;
                                                rpdh.BedenPnrt = rpd.BedenPnrt;
                                                rpdh.BirimNo = rpd.BirimNo;
                                                rpdh.CreatedBy = rpd.CreatedBy;
                                                rpdh.CreatedDate = rpd.CreatedDate;
                                                rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                                rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                                rpdh.Lot = rpd.Lot;
                                                rpdh.Miktar = srcrcv.miktar;
                                                rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                                rpdh.PartiKodu = rpd.PartiKodu;
                                                rpdh.Renk = rpd.Renk;
                                                rpdh.RenkPnrt = rpd.RenkPnrt;
                                                rpdh.Serino = rpd.Serino;
                                                rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                                rpdh.Stokkodu = rpd.Stokkodu;
                                                rpdh.Insert(cmd);
                                                #endregion
                                            }

                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        //Paket Değil Direk Olarak Eklediğimiz Stok
                                        rpd.Temizle();
                                        // A plain stock becomes one new detail row with the
                                        // scanned values, followed by its history row.
                                        rpd.PaletBarkodu = Tools.getstring(PaletBarkodu);
                                        rpd.Barkodu = srcrcv.urunbarkod;
                                        rpd.Stokkodu = Tools.getstring(srcrcv.stokkod);
                                        rpd.Beden = srcrcv.Beden;
                                        rpd.Renk = srcrcv.Renk;
                                        rpd.BedenPnrt = srcrcv.Bedenpnrt;
                                        rpd.RenkPnrt = srcrcv.Renkpnrt;
                                        rpd.PartiKodu = srcrcv.partikodu;
                                        rpd.Lot = srcrcv.lotno;
                                        rpd.Miktar = srcrcv.miktar;
                                        rpd.Serino = srcrcv.Serino;
                                        rpd.CreatedBy = o.session.userid;
                                        rpd.CreatedDate = DateTime.Now;
                                        rpd.BirimNo = srcrcv.birimpntr;
                                        rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                        dr = rpd.Insert(cmd);
                                        if (!dr.Basarili)
                                        {

                                            tr.Rollback();
                                            return dr;

                                        }
                                        #region Hareketler

                                        rpdh.Temizle();
                                        rpdh.PaletDetayId = rpd.Id;
                                        rpdh.Aciklama = "Paletleme  Giriş";
                                        rpdh.Barkodu = rpd.Barkodu;
                                        rpdh.Beden = rpd.Beden;
                                        rpdh.BedenPnrt = rpd.BedenPnrt;
                                        rpdh.BirimNo = rpd.BirimNo;
                                        rpdh.CreatedBy = rpd.CreatedBy;
                                        rpdh.CreatedDate = rpd.CreatedDate;
                                        rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                        rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                        rpdh.Lot = rpd.Lot;
                                        rpdh.Miktar = srcrcv.miktar;
                                        rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                        rpdh.PartiKodu = rpd.PartiKodu;
                                        rpdh.Renk = rpd.Renk;
                                        rpdh.RenkPnrt = rpd.RenkPnrt;
                                        rpdh.Serino = rpd.Serino;
                                        rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                        rpdh.Stokkodu = rpd.Stokkodu;
                                        rpdh.Insert(cmd);

                                        #endregion
                                    }







                                }


                                // Location movements for lines that were not merged. In
                                // per-barcode mode they follow the same box rule as the merge
                                // path.
                                if (rd.depo_lokasyontakibi)
                                {
                                    if (Tools.getbool(d2.sonuc))
                                    {
                                        cmd.CommandText = "select SUM(lsh_miktar) from REEL_LOKASYONHAREKETLERI with (nolock) WHERE lsh_kutubarkodu=@Kutu and lsh_depono=@Depo and lsh_lokasyonid=@Lokasyon";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Kutu", srcrcv.urunbarkod);
                                        cmd.Parameters.AddWithValue("@Depo", DepoNo);
                                        cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);

                                        int GidecekKutuMevcutMi = Tools.Tamsayi(cmd.ExecuteScalar());


                                        cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI WHERE lsh_kutubarkodu=@KutuBarkodu order by lsh_createdate desc";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@KutuBarkodu", srcrcv.urunbarkod);
                                        if (rlh.ReadData(cmd) && GidecekKutuMevcutMi > 0)
                                        {
                                            rlh.Temizle();
                                            rlh.lsh_tarih = DateTime.Now.Date;
                                            rlh.lsh_createdate = DateTime.Now;
                                            rlh.lsh_createuser = o.session.userid;
                                            rlh.lsh_depono = DepoNo;
                                            rlh.lsh_evraktipi = 1;
                                            rlh.lsh_guid = Guid.NewGuid();
                                            rlh.lsh_harekettipi = 1;
                                            rlh.lsh_lokasyonid = rl.ls_id;
                                            rlh.lsh_miktar = -1;
                                            rlh.lsh_tarih = System.DateTime.Now.Date;
                                            rlh.lsh_kutubarkodu = srcrcv.urunbarkod;
                                            rlh.lsh_aciklama = "PALETLEME Giriş Kutu Çıkış-609";
                                            dr = rlh.Insert(cmd);
                                        }
                                    }
                                    else
                                    {


                                        // For a PK package in quantity mode, each component is
                                        // booked out separately when its location balance is
                                        // positive. The amount is miktar × |factor of that
                                        // component's card for the scanned unit| × pak_miktar. For
                                        // example, 2 × 1 × 3 gives -6.
                                        if (Tools.getstring(srcrcv.stokkod).StartsWith("PK"))
                                        {
                                            dr = _mdlpaket.PaketDetay(Oturum.o, Tools.getstring(srcrcv.stokkod));
                                            if (!dr.Basarili)
                                            {
                                                tr.Rollback();
                                                dr.Basarili = false;
                                                dr.Sonuc = "Paket Detay Bulunamadı";
                                                return dr;
                                            }
                                            var dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                                            if (dt.Rows.Count > 0)
                                            {
                                                for (int i = 0; i < dt.Rows.Count; i++)
                                                {
                                                    #region 740.Satır

                                                    cmd.CommandText = "SELECT SUM(lsh_miktar)  FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok ";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                                    cmd.Parameters.AddWithValue("@Stok", Tools.getstring(dt.Rows[i]["pak_stokkod"]));
                                                    int lokasyonControl = Tools.Tamsayi(cmd.ExecuteScalar());
                                                    cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok order by lsh_createdate desc";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                                    cmd.Parameters.AddWithValue("@Stok", Tools.getstring(dt.Rows[i]["pak_stokkod"]));
                                                    if (rlh.ReadData(cmd) && lokasyonControl > 0)
                                                    {
                                                        decimal cevrimKatsayisi = 0;

                                                        cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                                                        cmd.Parameters.Clear();
                                                        cmd.Parameters.AddWithValue("@sto_kod", Tools.getstring(dt.Rows[i]["pak_stokkod"]));
                                                        if (en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                                        {
                                                            switch (srcrcv.birimpntr)
                                                            {
                                                                case 1:
                                                                    cevrimKatsayisi = en.sto_birim1_katsayi;
                                                                    break;
                                                                case 2:
                                                                    cevrimKatsayisi = en.sto_birim2_katsayi;
                                                                    break;
                                                                case 3:
                                                                    cevrimKatsayisi = en.sto_birim3_katsayi;
                                                                    break;
                                                                case 4:
                                                                    cevrimKatsayisi = en.sto_birim4_katsayi;
                                                                    break;
                                                            }
                                                        }

                                                        rlh.Temizle();
                                                        rlh.lsh_tarih = DateTime.Now.Date;
                                                        rlh.lsh_createdate = DateTime.Now;
                                                        rlh.lsh_createuser = o.session.userid;
                                                        rlh.lsh_depono = DepoNo;
                                                        rlh.lsh_evraktipi = 1;
                                                        rlh.lsh_guid = Guid.NewGuid();
                                                        rlh.lsh_harekettipi = 1;
                                                        rlh.lsh_lokasyonid = rl.ls_id;
                                                        rlh.lsh_miktar = (-1) * srcrcv.miktar * Math.Abs(cevrimKatsayisi) * Tools.getdeci(dt.Rows[i]["pak_miktar"]);
                                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                                        rlh.lsh_stokkodu = Tools.getstring(dt.Rows[i]["pak_stokkod"]);
                                                        rlh.lsh_aciklama = "PALETLEME Giriş - 740 ";
                                                        dr = rlh.Insert(cmd);
                                                    }
                                                    #endregion
                                                }
                                            }
                                        }
                                        else
                                        {
                                            #region Teste ait
                                            // A plain stock in quantity mode is booked out as
                                            // miktar × |factor| when its location balance is
                                            // positive and it has at least one movement row there.
                                            cmd.CommandText = "SELECT SUM(lsh_miktar)  FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok ";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                            cmd.Parameters.AddWithValue("@Stok", srcrcv.stokkod);
                                            int lokasyonControl = Tools.Tamsayi(cmd.ExecuteScalar());
                                            cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok order by lsh_createdate desc";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                            cmd.Parameters.AddWithValue("@Stok", srcrcv.stokkod);
                                            if (rlh.ReadData(cmd) && lokasyonControl > 0)
                                            {
                                                decimal cevrimKatsayisi = 0;

                                                cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@sto_kod", srcrcv.stokkod);
                                                if (en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                                {
                                                    switch (srcrcv.birimpntr)
                                                    {
                                                        case 1:
                                                            cevrimKatsayisi = en.sto_birim1_katsayi;
                                                            break;
                                                        case 2:
                                                            cevrimKatsayisi = en.sto_birim2_katsayi;
                                                            break;
                                                        case 3:
                                                            cevrimKatsayisi = en.sto_birim3_katsayi;
                                                            break;
                                                        case 4:
                                                            cevrimKatsayisi = en.sto_birim4_katsayi;
                                                            break;
                                                    }
                                                }

                                                rlh.Temizle();
                                                rlh.lsh_tarih = DateTime.Now.Date;
                                                rlh.lsh_createdate = DateTime.Now;
                                                rlh.lsh_createuser = o.session.userid;
                                                rlh.lsh_depono = DepoNo;
                                                rlh.lsh_evraktipi = 1;
                                                rlh.lsh_guid = Guid.NewGuid();
                                                rlh.lsh_harekettipi = 1;
                                                rlh.lsh_lokasyonid = rl.ls_id;
                                                rlh.lsh_miktar = (-1) * srcrcv.miktar * Math.Abs(cevrimKatsayisi);
                                                rlh.lsh_tarih = System.DateTime.Now.Date;
                                                rlh.lsh_stokkodu = srcrcv.stokkod;
                                                rlh.lsh_aciklama = "PALETLEME Giriş - 740 ";
                                                dr = rlh.Insert(cmd);
                                            }

                                        }
                                        #endregion







                                    }
                                }
                            }


                        }
                        #endregion
                    }
                    #endregion
                    else if (IslemTipi == 1)
                    {
                        #region Cıkıs
                        // Type 1 takes quantities off the pallet. Each line must match a row on
                        // all six keys with a positive quantity, or the whole save is rolled back
                        // with a mismatch message.
                        foreach (SrcEvrak srcrcv in dsevrak)
                        {
                            bool icsaciklamavarmi = false;
                            decimal fark = 0;
                            // Tools.Tamsayi converts the requested amount before it is turned back
                            // into a decimal, so this branch subtracts that converted value, not
                            // srcrcv.miktar as given.
                            decimal miktar = (decimal)Tools.Tamsayi(srcrcv.miktar);


                            while (true)
                            {
                                cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo and PartiKodu=@PartiKodu and Lot=@Lot and SonKullanimTarihi=@SonKullanimTarihi AND Miktar>0";

                                #region a
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                                cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                                cmd.Parameters.AddWithValue("@PartiKodu", srcrcv.partikodu);
                                cmd.Parameters.AddWithValue("@Lot", srcrcv.lotno);
                                cmd.Parameters.AddWithValue("@SonKullanimTarihi", srcrcv.SonKullanimTarihi);
                                #endregion

                                if (rpd.ReadData(cmd))
                                {

                                    // Full or partial removal. A row holding 10 with a request of
                                    // 4 keeps 6, and fark and the history record 4. A row holding
                                    // 3 with a request of 5 is set to 0, fark becomes 3, and
                                    // miktar keeps the remaining 2.
                                    if (rpd.Miktar - miktar < 0)
                                    {
                                        fark = 0;
                                        fark = rpd.Miktar;
                                        miktar = Math.Abs(rpd.Miktar - miktar);
                                        rpd.Miktar = 0;
                                        rpd.LastModifiedBy = o.session.userid;
                                        rpd.LastModifiedDate = DateTime.Now;
                                        dr = rpd.Update(cmd);
                                        if (!dr.Basarili)
                                        {

                                            tr.Rollback();
                                            return dr;

                                        }
                                        #region Hareketler

                                        rpdh.Temizle();
                                        rpdh.PaletDetayId = rpd.Id;
                                        rpdh.Aciklama = "Paletleme Miktar Düşüş";
                                        rpdh.Barkodu = rpd.Barkodu;
                                        rpdh.Beden = rpd.Beden;
                                        rpdh.BedenPnrt = rpd.BedenPnrt;
                                        rpdh.BirimNo = rpd.BirimNo;
                                        rpdh.CreatedBy = rpd.CreatedBy;
                                        rpdh.CreatedDate = rpd.CreatedDate;
                                        rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                        rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                        rpdh.Lot = rpd.Lot;
                                        rpdh.Miktar = -1 * fark;
                                        rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                        rpdh.PartiKodu = rpd.PartiKodu;
                                        rpdh.Renk = rpd.Renk;
                                        rpdh.RenkPnrt = rpd.RenkPnrt;
                                        rpdh.Serino = rpd.Serino;
                                        rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                        rpdh.Stokkodu = rpd.Stokkodu;
                                        rpdh.Insert(cmd);

                                        #endregion
                                        if (miktar <= 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            tr.Rollback();
                                        }


                                    }
                                    else
                                    {
                                        //Birden fazla çıkış
                                        rpd.Miktar = rpd.Miktar - miktar;
                                        fark = miktar;
                                        rpd.LastModifiedBy = o.session.userid;
                                        rpd.LastModifiedDate = DateTime.Now;
                                        dr = rpd.Update(cmd);
                                        if (!dr.Basarili)
                                        {

                                            tr.Rollback();
                                            return dr;

                                        }
                                        #region Hareketler

                                        rpdh.Temizle();
                                        rpdh.PaletDetayId = rpd.Id;
                                        rpdh.Aciklama = "Paletleme Miktar Düşüş";
                                        rpdh.Barkodu = rpd.Barkodu;
                                        rpdh.Beden = rpd.Beden;
                                        rpdh.BedenPnrt = rpd.BedenPnrt;
                                        rpdh.BirimNo = rpd.BirimNo;
                                        rpdh.CreatedBy = rpd.CreatedBy;
                                        rpdh.CreatedDate = rpd.CreatedDate;
                                        rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                        rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                        rpdh.Lot = rpd.Lot;
                                        rpdh.Miktar = -1 * miktar;
                                        rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                        rpdh.PartiKodu = rpd.PartiKodu;
                                        rpdh.Renk = rpd.Renk;
                                        rpdh.RenkPnrt = rpd.RenkPnrt;
                                        rpdh.Serino = rpd.Serino;
                                        rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                        rpdh.Stokkodu = rpd.Stokkodu;
                                        rpdh.Insert(cmd);

                                        #endregion
                                        miktar = 0;
                                        break;

                                    }



                                }
                                else
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "İlgili Palet Bilgileri Eşleşmiyor Kontrol Ediniz.";
                                    return dr;
                                }
                            }

                            // An unlocked linked PalletDetails row with a nonzero Quantity is
                            // reduced by fark, the amount actually taken. For example, 10 - 4 = 6.
                            // A Quantity of 0 is left as it is.
                            if (Tools.Tamsayi(rpd.PalletDetailId) > 0)
                            {
                                cmd.CommandText = @"SELECT ISNULL(IsLocked,0)
FROM PalletDetails with(NOLOCK)
INNER JOIN Pallets with(NOLOCK) ON Pallets.Id = PalletDetails.PalletId
INNER JOIN PalletMikroOrderDetails with(NOLOCK) ON PalletMikroOrderDetails.PalletId = Pallets.Id
INNER JOIN MikroOrderDetails with(NOLOCK) ON MikroOrderDetails.Id = PalletMikroOrderDetails.MikroOrderDetailId
where PalletDetails.Id = @PalletDetailId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PalletDetailId", Tools.Tamsayi(rpd.PalletDetailId));

                                icsaciklamavarmi = Tools.getbool(cmd.ExecuteScalar());


                                Tables.WMS.Evraklar.Pallets pi = new Tables.WMS.Evraklar.Pallets(cmd, false);

                                Tables.WMS.Evraklar.PalletDetails pd = new Tables.WMS.Evraklar.PalletDetails(cmd, false);
                                cmd.CommandText = "select  * from PalletDetails with (nolock) where Id=@Id ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(rpd.PalletDetailId));
                                if (pd.ReadData(cmd) && Tools.Tamsayi(pd.Quantity) != 0 && !icsaciklamavarmi)
                                {
                                    pd.Quantity = pd.Quantity - fark;
                                    pd.LastModifiedBy = o.session.erp.erpuserno;
                                    pd.LastModifiedDate = DateTime.Now;
                                    dr = pd.Update(cmd);
                                    if (!dr.Basarili)
                                    {

                                        tr.Rollback();
                                        return dr;

                                    }
                                }
                            }

                            #region Lokasyon_Hareket

                            if (rd.depo_lokasyontakibi)
                            {
                                // Per-barcode mode. The box returns to the pending location (+1)
                                // if it has any earlier movement row.
                                if (Tools.getbool(d2.sonuc))
                                {
                                    cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI WHERE lsh_kutubarkodu=@KutuBarkodu order by lsh_createdate desc";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@KutuBarkodu", srcrcv.urunbarkod);
                                    if (rlh.ReadData(cmd))
                                    {

                                        rlh.Temizle();
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_createdate = System.DateTime.Now;
                                        rlh.lsh_createuser = o.session.userid;
                                        rlh.lsh_depono = DepoNo;
                                        rlh.lsh_evraktipi = 0;
                                        rlh.lsh_guid = System.Guid.NewGuid();
                                        rlh.lsh_harekettipi = 0;
                                        rlh.lsh_lokasyonid = rl.ls_id;
                                        rlh.lsh_miktar = 1;
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_kutubarkodu = srcrcv.urunbarkod;
                                        rlh.lsh_aciklama = "PALETLEME GİRİŞ-645";
                                        dr = rlh.Insert(cmd);
                                    }
                                }
                                else
                                {

                                    // Quantity mode. The amount comes back to the location as
                                    // miktar × |factor|, and is written only when the stock card
                                    // is found. For example, 2 of unit 3 with factor 6 adds 12.
                                    cmd.CommandText = "SELECT SUM(lsh_miktar)  FROM REEL_LOKASYONHAREKETLERI WHERE lsh_lokasyonid=@Lokasyon and lsh_stokkodu=@Stok ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Lokasyon", rl.ls_id);
                                    cmd.Parameters.AddWithValue("@Stok", srcrcv.stokkod);
                                    int lokasyonControl = Tools.Tamsayi(cmd.ExecuteScalar());
                                    rlh.Temizle();
                                    rlh.lsh_tarih = System.DateTime.Now.Date;
                                    rlh.lsh_createdate = System.DateTime.Now;
                                    rlh.lsh_createuser = o.session.userid;
                                    rlh.lsh_depono = DepoNo;
                                    rlh.lsh_evraktipi = 0;
                                    rlh.lsh_guid = System.Guid.NewGuid();
                                    rlh.lsh_harekettipi = 0;
                                    rlh.lsh_lokasyonid = rl.ls_id;
                                    decimal cevrimKatsayisi = 0;

                                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sto_kod", srcrcv.stokkod);
                                    if (en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        switch (srcrcv.birimpntr)
                                        {
                                            case 1:
                                                cevrimKatsayisi = en.sto_birim1_katsayi;
                                                break;
                                            case 2:
                                                cevrimKatsayisi = en.sto_birim2_katsayi;
                                                break;
                                            case 3:
                                                cevrimKatsayisi = en.sto_birim3_katsayi;
                                                break;
                                            case 4:
                                                cevrimKatsayisi = en.sto_birim4_katsayi;
                                                break;
                                        }
                                        rlh.lsh_miktar = srcrcv.miktar * Math.Abs(cevrimKatsayisi);
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_stokkodu = srcrcv.stokkod;
                                        rlh.lsh_barkod = srcrcv.urunbarkod;
                                        rlh.lsh_aciklama = "PALETLEME Giriş-1208";
                                        dr = rlh.Insert(cmd);
                                    }
                                }



                            }

                            #endregion
                            #region Palet Rezerve

                            // Compares the pallet's total row count with its zero-quantity row
                            // count. When they are equal, for example 3 rows all at 0, the pallet
                            // is empty and is booked out of the pending location with -1. Zero
                            // rows also count as equal.
                            int SumPaletBarkoduMiktari = 0;
                            int SumPaletBarkoduMiktari2 = 0;

                            cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                            SumPaletBarkoduMiktari = Tools.Tamsayi(cmd.ExecuteScalar());




                            cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Miktar=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                            SumPaletBarkoduMiktari2 = Tools.Tamsayi(cmd.ExecuteScalar());




                            if (SumPaletBarkoduMiktari == SumPaletBarkoduMiktari2)
                            {
                                if (rd.depo_lokasyontakibi)
                                {
                                    rlh.Temizle();
                                    rlh.lsh_tarih = System.DateTime.Now.Date;
                                    rlh.lsh_createdate = System.DateTime.Now;
                                    rlh.lsh_createuser = o.session.userid;
                                    rlh.lsh_depono = DepoNo;
                                    rlh.lsh_evraktipi = 0;
                                    rlh.lsh_guid = System.Guid.NewGuid();
                                    rlh.lsh_harekettipi = 1;
                                    rlh.lsh_lokasyonid = rl.ls_id;
                                    rlh.lsh_miktar = -1;
                                    rlh.lsh_tarih = System.DateTime.Now.Date;
                                    rlh.lsh_paletbarkodu = srcrcv.paletbarkod;
                                    rlh.lsh_aciklama = "PALETLEME ÇIKIŞ-681";
                                    dr = rlh.Insert(cmd);
                                }
                            }
                            #endregion



                        }
                        #endregion
                    }
                    else if (IslemTipi == 3)
                    {
                        #region Transfer
                        // Type 3 first takes each line off its source pallet, matching pallet,
                        // barcode and unit with a positive quantity, then adds the same lines to
                        // btnTransferPaletBarkodu.
                        foreach (SrcEvrak src in dsevrak)
                        {
                            #region Transfer Paletten Dusovur
                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo  and Miktar>0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", src.paletbarkod);
                            cmd.Parameters.AddWithValue("@Barkodu", src.urunbarkod);
                            cmd.Parameters.AddWithValue("@BirimNo", src.birimpntr);
                            cmd.Parameters.AddWithValue("@PartiKodu", src.partikodu);
                            cmd.Parameters.AddWithValue("@Lot", src.lotno);
                            cmd.Parameters.AddWithValue("@SonKullanimTarihi", src.SonKullanimTarihi);
                            if (rpd.ReadData(cmd))
                            {
                                // A row cannot go below zero. For example, 5 on the pallet with a
                                // transfer of 7 gives -2, which rolls everything back with a
                                // message.
                                rpd.Miktar = rpd.Miktar - src.miktar;
                                if (Tools.getdeci(rpd.Miktar) < 0)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Miktar Eksiye Düşemez";
                                    return dr;
                                }
                                dr = rpd.Update(cmd);
                                if (!dr.Basarili)
                                {

                                    tr.Rollback();
                                    return dr;

                                }
                                #region Hareketler

                                rpdh.Temizle();
                                rpdh.PaletDetayId = rpd.Id;
                                rpdh.Aciklama = "Paletleme Transefer Miktar Düşüş";
                                rpdh.Barkodu = rpd.Barkodu;
                                rpdh.Beden = rpd.Beden;
                                rpdh.BedenPnrt = rpd.BedenPnrt;
                                rpdh.BirimNo = rpd.BirimNo;
                                rpdh.CreatedBy = rpd.CreatedBy;
                                rpdh.CreatedDate = rpd.CreatedDate;
                                rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                rpdh.Lot = rpd.Lot;
                                rpdh.Miktar = -1 * src.miktar;
                                rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                rpdh.PartiKodu = rpd.PartiKodu;
                                rpdh.Renk = rpd.Renk;
                                rpdh.RenkPnrt = rpd.RenkPnrt;
                                rpdh.Serino = rpd.Serino;
                                rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                rpdh.Stokkodu = rpd.Stokkodu;
                                rpdh.Insert(cmd);

                                #endregion
                            }
                            else
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Transfer Etmek İstediğin  Paletin  Uyuşmuyor !";
                                return dr;
                            }

                            #endregion
                        }
                        #region Palet Olusmasi Gerek
                        //Eger transfer paleti Yoksa Olusturmasi gerekli
                        cmd.CommandText = "select  * from REEL_PALETLER with (nolock) where PaletBarkodu=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(btnTransferPaletBarkodu));
                        // The target pallet and its ERP barcode definition are created only when
                        // REEL_PALETLER has no row for that barcode. Unlike type 2, MixPalet is
                        // not set on this insert.
                        if (rp.ReadData(cmd))
                        {

                        }
                        else
                        {
                            rp.Temizle();
                            rp.PaletBarkodu = Tools.getstring(btnTransferPaletBarkodu);
                            rp.CreatedDate = DateTime.Now;
                            rp.CreatedBy = o.session.erp.erpuserno;
                            dr = rp.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }
                            #region Pallet Barkod Olusturma
                            bt.Temizle();
                            bt.bar_fileid = 15;
                            bt.bar_create_user = o.session.erp.erpuserno;
                            bt.bar_create_date = DateTime.Now;
                            bt.bar_lastup_date = DateTime.Now;
                            bt.bar_lastup_user = o.session.erp.erpuserno;
                            bt.bar_baglantitipi = 101;
                            bt.bar_kodu = Tools.getstring(btnTransferPaletBarkodu);
                            bt.bar_Guid = Guid.NewGuid();
                            dr = bt.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }
                            #endregion
                        }

                        // When REEL_ANTREPO_PALETLERI has no row for the source pallet, a row for
                        // the transfer pallet is inserted with today's date as both GirisTarihi
                        // and BeyyannameKabulTarihi.
                        cmd.CommandText = "select  * from REEL_ANTREPO_PALETLERI where PaletBarkodu=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu));
                        if (!rap.ReadData(cmd))
                        {

                            rap.CreatedDate = DateTime.Now;
                            rap.CreatedBy = o.session.erp.erpuserno;
                            rap.PaletBarkodu = Tools.getstring(btnTransferPaletBarkodu);
                            rap.GirisTarihi = System.DateTime.Now.Date;
                            rap.BeyyannameKabulTarihi = System.DateTime.Now.Date;
                            dr = rap.Insert(cmd);

                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }
                        }
                        #endregion
                        #region Palet DETAY
                        foreach (SrcEvrak srcrcv in dsevrak)
                        {

                            // On the target, the line merges only into a row equal on all six
                            // keys. There is no Miktar>0 filter, so a row emptied earlier is
                            // refilled instead of duplicated.
                            cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimNo and PartiKodu=@PartiKodu and Lot=@Lot and SonKullanimTarihi=@SonKullanimTarihi";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", btnTransferPaletBarkodu.ToString());
                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                            cmd.Parameters.AddWithValue("@BirimNo", srcrcv.birimpntr);
                            cmd.Parameters.AddWithValue("@PartiKodu", srcrcv.partikodu);
                            cmd.Parameters.AddWithValue("@Lot", srcrcv.lotno);
                            cmd.Parameters.AddWithValue("@SonKullanimTarihi", srcrcv.SonKullanimTarihi);
                            if (rpd.ReadData(cmd))
                            {

                                //varsa üstüne ekleme yapıcak
                                rpd.Miktar = rpd.Miktar + srcrcv.miktar;
                                rpd.LastModifiedBy = o.session.userid;
                                rpd.LastModifiedDate = DateTime.Now;
                                dr = rpd.Update(cmd);
                                if (!dr.Basarili)
                                {

                                    tr.Rollback();
                                    return dr;

                                }
                                #region Hareketler

                                rpdh.Temizle();
                                rpdh.PaletDetayId = rpd.Id;
                                rpdh.Aciklama = "Paletleme Transfer Miktar Giriş";
                                rpdh.Barkodu = rpd.Barkodu;
                                rpdh.Beden = rpd.Beden;
                                rpdh.BedenPnrt = rpd.BedenPnrt;
                                rpdh.BirimNo = rpd.BirimNo;
                                rpdh.CreatedBy = rpd.CreatedBy;
                                rpdh.CreatedDate = rpd.CreatedDate;
                                rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                rpdh.Lot = rpd.Lot;
                                rpdh.Miktar = srcrcv.miktar;
                                rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                rpdh.PartiKodu = rpd.PartiKodu;
                                rpdh.Renk = rpd.Renk;
                                rpdh.RenkPnrt = rpd.RenkPnrt;
                                rpdh.Serino = rpd.Serino;
                                rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                rpdh.Stokkodu = rpd.Stokkodu;
                                rpdh.Insert(cmd);

                                #endregion
                            }
                            else
                            {
                                rpd.Temizle();
                                rpd.PaletBarkodu = Tools.getstring(btnTransferPaletBarkodu);
                                rpd.Stokkodu = Tools.getstring(srcrcv.stokkod);
                                rpd.Barkodu = srcrcv.urunbarkod;
                                rpd.Beden = srcrcv.Beden;
                                rpd.Renk = srcrcv.Renk;
                                rpd.BedenPnrt = srcrcv.Bedenpnrt;
                                rpd.RenkPnrt = srcrcv.Renkpnrt;
                                rpd.SonKullanimTarihi = srcrcv.SonKullanimTarihi;
                                rpd.PartiKodu = srcrcv.partikodu;
                                rpd.Lot = srcrcv.lotno;
                                rpd.Miktar = srcrcv.miktar;
                                rpd.Serino = srcrcv.Serino;
                                rpd.CreatedBy = o.session.erp.erpuserno;
                                rpd.CreatedDate = DateTime.Now;
                                rpd.BirimNo = srcrcv.birimpntr;
                                dr = rpd.Insert(cmd);
                                if (!dr.Basarili)
                                {
                                    tr.Rollback();
                                    return dr;
                                }
                                #region Hareketler

                                rpdh.Temizle();
                                rpdh.PaletDetayId = rpd.Id;
                                rpdh.Aciklama = "Paletleme Transfer Miktar Giriş";
                                rpdh.Barkodu = rpd.Barkodu;
                                rpdh.Beden = rpd.Beden;
                                rpdh.BedenPnrt = rpd.BedenPnrt;
                                rpdh.BirimNo = rpd.BirimNo;
                                rpdh.CreatedBy = rpd.CreatedBy;
                                rpdh.CreatedDate = rpd.CreatedDate;
                                rpdh.LastModifiedBy = rpd.LastModifiedBy;
                                rpdh.LastModifiedDate = rpd.LastModifiedDate;
                                rpdh.Lot = rpd.Lot;
                                rpdh.Miktar = srcrcv.miktar;
                                rpdh.PaletBarkodu = rpd.PaletBarkodu;
                                rpdh.PartiKodu = rpd.PartiKodu;
                                rpdh.Renk = rpd.Renk;
                                rpdh.RenkPnrt = rpd.RenkPnrt;
                                rpdh.Serino = rpd.Serino;
                                rpdh.SonKullanimTarihi = rpd.SonKullanimTarihi;
                                rpdh.Stokkodu = rpd.Stokkodu;
                                rpdh.Insert(cmd);

                                #endregion
                            }






                        }
                        #endregion
                        // After the transfer, an emptied source pallet is booked out. Its location
                        // is taken from the newest movement row naming that pallet (highest
                        // lsh_id), not from the pending location.
                        int SumPaletBarkoduMiktari = 0;
                        int SumPaletBarkoduMiktari2 = 0;

                        cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu));
                        SumPaletBarkoduMiktari = Tools.Tamsayi(cmd.ExecuteScalar());

                        cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Miktar=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu));
                        SumPaletBarkoduMiktari2 = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (SumPaletBarkoduMiktari == SumPaletBarkoduMiktari2)
                        {

                            if (rd.depo_lokasyontakibi)
                            {
                                cmd.CommandText = "select top 1  lsh_lokasyonid from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu));
                                int konum = Tools.Tamsayi(cmd.ExecuteScalar());
                                rlh.Temizle();
                                rlh.lsh_tarih = System.DateTime.Now.Date;
                                rlh.lsh_createdate = System.DateTime.Now;
                                rlh.lsh_createuser = o.session.userid;
                                rlh.lsh_depono = DepoNo;
                                rlh.lsh_evraktipi = 0;
                                rlh.lsh_guid = System.Guid.NewGuid();
                                rlh.lsh_harekettipi = 1;
                                rlh.lsh_lokasyonid = konum;
                                rlh.lsh_miktar = -1;
                                rlh.lsh_tarih = System.DateTime.Now.Date;
                                rlh.lsh_paletbarkodu = Tools.getstring(PaletBarkodu);
                                rlh.lsh_aciklama = "PALETLEME ÇIKIŞ-1118";
                                dr = rlh.Insert(cmd);
                            }
                        }
                        #region PaletHarketler GİRİŞ
                        //1 Giris 0 Cikis
                        rph.Temizle();
                        rph.CreatedBy = o.session.erp.erpuserno;
                        rph.CreatedDate = DateTime.Now;
                        rph.PaletBarkodu = Tools.getstring(btnTransferPaletBarkodu);
                        rph.Tarih = DateTime.Now.Date;
                        rph.Tipi = 1;
                        // Records a pallet movement of Tipi 1 for the target pallet only. The
                        // source pallet gets no pallet movement row here.
                        dr = rph.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                        #endregion
                    }
                    #endregion

                    // Runs after every branch. If the pallet named by PaletBarkodu exists and
                    // holds more than one positive row, its MixPalet flag is overwritten with the
                    // argument. Count(Stokkodu) counts rows, so two barcodes of one stock also
                    // count as 2. For a transfer, this checks the source pallet.
                    cmd.CommandText = "select  * from REEL_PALETLER WITH (NOLOCK) WHERE PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu));
                    if (rp.ReadData(cmd))
                    {
                        cmd.CommandText = "select  Count(Stokkodu) from REEL_PALETDETAY with (nolock) where PaletBarkodu=@PaletBarkodu and Miktar>0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(PaletBarkodu));
                        if (Tools.Tamsayi(cmd.ExecuteScalar()) > 1)
                        {
                            #region Paletler UPDATE
                            rp.LastModifiedBy = o.session.erp.erpuserno;
                            rp.LastModifiedDate = DateTime.Now;
                            rp.MixPalet = Tools.getbool(MixPalet);
                            dr = rp.Update(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }
                            #endregion

                        }
                    }

                    // The single commit point. Every branch must reach it without returning for
                    // its writes to persist.
                    tr.Commit();
                    // Sonuc is not reset, so it still carries whatever the last write placed in
                    // dr.
                    dr.Basarili = true;


                }



            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }


            return dr;

        }

        /// <summary>
        /// Creates a batch of pallet labels. The remote path receives only the count as a string.
        /// </summary>
        public DefaultReturn TopluEtiketBas(int EtiketSayisi)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = TopluEtiketBasLokal(EtiketSayisi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/TopluEtiketBas", new List<string>()
                {
                   Tools.getstring(EtiketSayisi)
                }, session, GetType().ToString());

            }
            return dr;


        }

        /// <summary>
        /// Creates EtiketSayisi new pallet barcodes. Each gets an ERP barcode definition, a +1
        /// pallet movement at the pending location and a REEL_PALETLER header. The writes run
        /// without a transaction, so labels completed before a failing step remain. Sonuc ends as
        /// the last barcode created, and a count of 0 returns a default result.
        /// </summary>
        public DefaultReturn TopluEtiketBasLokal(int EtiketSayisi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    Erp.STOKLAR en = new Erp.STOKLAR();
                    Erp.BARKOD_TANIMLARI bt = new Erp.BARKOD_TANIMLARI();
                    Tables.WMS.Operasyon.REEL_PALETLER rp = new Tables.WMS.Operasyon.REEL_PALETLER(cmd);
                    Tables.WMS.Operasyon.REEL_PALETDETAY rpd = new Tables.WMS.Operasyon.REEL_PALETDETAY(cmd);
                    Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI rph = new Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI(cmd);
                    Tables.DisTicaretYonetimi.REEL_ANTREPO_PALETLERI rap = new Tables.DisTicaretYonetimi.REEL_ANTREPO_PALETLERI(cmd);
                    Tables.DisTicaretYonetimi.REEL_ANTREPO_TAKIP rat = new Tables.DisTicaretYonetimi.REEL_ANTREPO_TAKIP(cmd);
                    Erp.DEPOLAR dp = new Erp.DEPOLAR();
                    Tables.WMS.Kartlar.REEL_DEPOLAR rd = new Tables.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    Tables.WMS.Kartlar.REEL_LOKASYON rl = new Tables.WMS.Kartlar.REEL_LOKASYON(cmd);
                    Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI rlh = new Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);
                    JalmeRia.Params cs = new JalmeRia.Params();
                    #region Parametre

                    JalmeRia.Params.Parametre pr = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.DepoNo);
                    // Prefix setting placed in front of every generated pallet barcode.
                    JalmeRia.Params.Parametre dyy = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.PaletIçiKısaltma);

                    #endregion
                    #region Depo Kontrolü

                    int DepoNo = Tools.Tamsayi(pr.sonuc);
                    if (!dp.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, enumarations.okumaTipi.Dep_No).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }


                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", DepoNo);
                    if (!rd.ReadData(cmd))
                    {
                        dr.Basarili = false; dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    if (rd.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(rd.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", DepoNo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", rd.depo_bekleyenlokasyon);
                            if (!rl.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false; dr.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dr;
                        }
                    }
                    #endregion

                    for (int i = 0; i < EtiketSayisi; i++)
                    {

                        #region Insert Pallet Barkod

                        bt.Temizle();
                        bt.bar_fileid = 15;
                        bt.bar_create_user = o.session.erp.erpuserno;
                        bt.bar_create_date = DateTime.Now;
                        bt.bar_lastup_date = DateTime.Now;
                        bt.bar_lastup_user = o.session.erp.erpuserno;
                        bt.bar_baglantitipi = 101;

                        #region Sayə Kodu
                        // The key is the prefix followed by the last two digits of the current
                        // year. Each prefix and year pair uses its own sequence name below.
                        string Sayi = Tools.getstring(dyy.sonuc) + DateTime.Now.Year.ToString().Substring(2);
                        string SayiDefnir = Tools.GetSequence(cmd, "PaletBarkodu" + Sayi, true, true).ToString();

                        // Left-pads the sequence number to 7 digits. For example, 42 becomes
                        // 0000042, giving prefix + YY + 0000042. Numbers already 7 or more digits
                        // long are kept as they are.
                        while (SayiDefnir.Length < 7)
                        {
                            SayiDefnir = "0" + SayiDefnir;
                        }

                        SayiDefnir = Sayi + SayiDefnir;
                        bt.bar_kodu = SayiDefnir;
                        #endregion

                        bt.bar_Guid = Guid.NewGuid();
                        dr = bt.Insert(cmd, o);
                        if (!dr.Basarili)
                        {

                            return dr;

                        }
                        // This movement is written whether or not the depot tracks locations,
                        // using rl.ls_id, which is only loaded for tracked depots.
                        rlh.Temizle();
                        rlh.lsh_tarih = System.DateTime.Now.Date;
                        rlh.lsh_createdate = System.DateTime.Now;
                        rlh.lsh_createuser = o.session.userid;
                        rlh.lsh_depono = DepoNo;
                        rlh.lsh_evraktipi = 1;
                        rlh.lsh_guid = Guid.NewGuid();
                        rlh.lsh_harekettipi = 0;
                        rlh.lsh_lokasyonid = rl.ls_id;
                        rlh.lsh_miktar = 1;
                        rlh.lsh_skt = System.DateTime.Now.Date;
                        rlh.lsh_paletbarkodu = bt.bar_kodu;
                        dr = rlh.Insert(cmd);
                        if (!dr.Basarili)
                        {

                            return dr;

                        }
                        rp.Temizle();
                        rp.PaletBarkodu = bt.bar_kodu;
                        rp.CreatedDate = DateTime.Now;
                        rp.CreatedBy = o.session.erp.erpuserno;
                        dr = rp.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // Overwritten on each pass, so a batch returns only its final barcode in
                        // Sonuc.
                        dr.Sonuc = bt.bar_kodu;
                        dr.Basarili = true;
                        #endregion


                    }




                }

            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }


            return dr;

        }

        /// <summary>
        /// Empties a pallet. The local path works from the database contents, not from dsevrak.
        /// </summary>
        public DefaultReturn PaletBoz(int IslemTipi, string PaletBarkodu, string btnBeyyanname, List<SrcEvrak> dsevrak, string btnTransferPaletBarkodu, bool MixPalet)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = PaletBozLokal(IslemTipi, PaletBarkodu, btnBeyyanname, dsevrak, btnTransferPaletBarkodu, MixPalet);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/PaletBozLokal", new List<string>()
                {
                    Tools.getstring(IslemTipi), PaletBarkodu, btnBeyyanname, Tools.getstring(dsevrak), Tools.getstring(btnTransferPaletBarkodu), Tools.getstring(MixPalet)
                }, session, GetType().ToString());

            }
            return dr;
            

        }
        /// <summary>
        /// Only IslemTipi 1 does any work. It replaces dsevrak with the pallet's positive rows and
        /// empties each of them, booking each one back into the pending location and booking the
        /// pallet out once it is all zero. There is no transaction, so rows updated before a
        /// failure stay updated. Any other IslemTipi returns a default result after the depot
        /// checks.
        /// </summary>
        public DefaultReturn PaletBozLokal(int IslemTipi, string PaletBarkodu, string btnBeyyanname, List<SrcEvrak> dsevrak, string btnTransferPaletBarkodu, bool MixPalet)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    Erp.STOKLAR en = new Erp.STOKLAR();
                    Erp.BARKOD_TANIMLARI bt = new Erp.BARKOD_TANIMLARI();
                    Tables.WMS.Operasyon.REEL_PALETLER rp = new Tables.WMS.Operasyon.REEL_PALETLER(cmd);
                    Tables.WMS.Operasyon.REEL_PALETDETAY rpd = new Tables.WMS.Operasyon.REEL_PALETDETAY(cmd);
                    Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI rph = new Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI(cmd);
                    Tables.DisTicaretYonetimi.REEL_ANTREPO_PALETLERI rap = new Tables.DisTicaretYonetimi.REEL_ANTREPO_PALETLERI(cmd);
                    Tables.DisTicaretYonetimi.REEL_ANTREPO_TAKIP rat = new Tables.DisTicaretYonetimi.REEL_ANTREPO_TAKIP(cmd);
                    Erp.DEPOLAR dp = new Erp.DEPOLAR();
                    Tables.WMS.Kartlar.REEL_DEPOLAR rd = new Tables.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    Tables.WMS.Kartlar.REEL_LOKASYON rl = new Tables.WMS.Kartlar.REEL_LOKASYON(cmd);
                    Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI rlh = new Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);
                    JalmeRia.Params cs = new JalmeRia.Params();
                    #region Parametre

                    JalmeRia.Params.Parametre b = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre srcparametre = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.PaletlemeCikisPaletBarkoduLokasyondanDus);
                    JalmeRia.Params.Parametre pr = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.DepoNo);



                    #endregion
                    #region Depo Kontrolü

                    int DepoNo = Tools.Tamsayi(pr.sonuc);
                    if (!dp.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, enumarations.okumaTipi.Dep_No).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }


                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", DepoNo);
                    if (!rd.ReadData(cmd))
                    {
                        dr.Basarili = false; dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    if (rd.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(rd.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", DepoNo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", rd.depo_bekleyenlokasyon);
                            if (!rl.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false; dr.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dr;
                        }
                    }
                    #endregion


                    if (IslemTipi == 1)
                    {
                        #region Cıkıs

                        // The SQL aliases match SrcEvrak property names so that the
                        // DataTable-to-JSON-to-list round trip fills paletbarkod, urunbarkod,
                        // stokkod, birimpntr and miktar.
                        cmd.CommandText = "select PaletBarkodu AS paletbarkod,Barkodu AS urunbarkod,Stokkodu AS stokkod,BirimNo AS birimpntr,Miktar AS miktar from   REEL_PALETDETAY  WHERE PaletBarkodu=@PaletBarkodu and Miktar>0 ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        DataTable dta = new DataTable();

                        sda.Fill(dta);
                        dsevrak = JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dta));

                        foreach (SrcEvrak srcrcv in dsevrak)
                        {


                            // Each row is re-read by pallet, barcode and unit before being
                            // changed, so the update works on the current stored values.
                            cmd.CommandText = "SELECT  *  FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu  AND Barkodu=@Barkodu AND BirimNo=@BirimnNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                            cmd.Parameters.AddWithValue("@Barkodu", srcrcv.urunbarkod);
                            cmd.Parameters.AddWithValue("@BirimnNo", srcrcv.birimpntr);
                            if (rpd.ReadData(cmd))
                            {
                                // A row already at zero stops the whole operation at that point.
                                // Rows changed before it are not restored.
                                if (rpd.Miktar == 0)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Palet İçi Miktar Yok";
                                    return dr;
                                }
                                // The row's full positive quantity was loaded as the line amount,
                                // so this brings it to zero. For example, 8 - 8 = 0.
                                rpd.Miktar = rpd.Miktar - srcrcv.miktar;
                                dr = rpd.Update(cmd);
                                if (!dr.Basarili)
                                {
                                    return dr;

                                }
                                #region Lokasyon_Hareket

                                if (rd.depo_lokasyontakibi)
                                {
                                    // Per-barcode mode books the box back in (+1). Quantity mode
                                    // books miktar in the row's own unit, without the factor
                                    // conversion used in KaydetLokal, and labels the row with the
                                    // pallet barcode.
                                    if (Tools.getbool(srcparametre.sonuc))
                                    {
                                        rlh.Temizle();
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_createdate = System.DateTime.Now;
                                        rlh.lsh_createuser = o.session.userid;
                                        rlh.lsh_depono = DepoNo;
                                        rlh.lsh_evraktipi = 0;
                                        rlh.lsh_guid = System.Guid.NewGuid();
                                        rlh.lsh_harekettipi = 0;
                                        rlh.lsh_lokasyonid = rl.ls_id;
                                        rlh.lsh_miktar = 1;
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_kutubarkodu = srcrcv.urunbarkod;
                                        rlh.lsh_aciklama = "PALET BOZ TÜMÜ-2416-GİRİŞ";
                                      dr= rlh.Insert(cmd);
                                    }
                                    else
                                    {
                                        rlh.Temizle();
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_createdate = System.DateTime.Now;
                                        rlh.lsh_createuser = o.session.userid;
                                        rlh.lsh_depono = DepoNo;
                                        rlh.lsh_evraktipi = 0;
                                        rlh.lsh_guid = System.Guid.NewGuid();
                                        rlh.lsh_harekettipi = 0;
                                        rlh.lsh_lokasyonid = rl.ls_id;
                                        rlh.lsh_miktar = srcrcv.miktar;
                                        rlh.lsh_tarih = System.DateTime.Now.Date;
                                        rlh.lsh_stokkodu = srcrcv.stokkod;
                                        rlh.lsh_barkod = srcrcv.urunbarkod;
                                        rlh.lsh_aciklama = "PALET BOZ TÜMÜ-2408-Giriş" + srcrcv.paletbarkod;
                                       dr= rlh.Insert(cmd);
                                    }

                                    int SumPaletBarkoduMiktari = 0;
                                    int SumPaletBarkoduMiktari2 = 0;

                                    cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                    SumPaletBarkoduMiktari = Tools.Tamsayi(cmd.ExecuteScalar());




                                    cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Miktar=0";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PaletBarkodu", srcrcv.paletbarkod);
                                    SumPaletBarkoduMiktari2 = Tools.Tamsayi(cmd.ExecuteScalar());




                                    // Same empty-pallet test as in KaydetLokal. When every row of
                                    // the pallet is now zero, the pallet is booked out with -1.
                                    if (SumPaletBarkoduMiktari == SumPaletBarkoduMiktari2)
                                    {
                                        if (rd.depo_lokasyontakibi)
                                        {
                                            rlh.Temizle();
                                            rlh.lsh_tarih = System.DateTime.Now.Date;
                                            rlh.lsh_createdate = System.DateTime.Now;
                                            rlh.lsh_createuser = o.session.userid;
                                            rlh.lsh_depono = DepoNo;
                                            rlh.lsh_evraktipi = 0;
                                            rlh.lsh_guid = System.Guid.NewGuid();
                                            rlh.lsh_harekettipi = 1;
                                            rlh.lsh_lokasyonid = rl.ls_id;
                                            rlh.lsh_miktar = -1;
                                            rlh.lsh_tarih = System.DateTime.Now.Date;
                                            rlh.lsh_paletbarkodu = srcrcv.paletbarkod;
                                            rlh.lsh_aciklama = "PALET BOZ TÜMÜ-Palet Cıkar-1052";
                                            dr= rlh.Insert(cmd);
                                        }
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                // Reached when the re-read finds no row for that pallet, barcode
                                // and unit.
                                dr.Basarili = false;
                                dr.Sonuc = "İşlem Tipi Çıkış Seçmelisiniz !";
                                return dr;
                            }




                        }




                        #endregion
                    }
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
        /// Reads a pallet's contents for display, either locally or through the API.
        /// </summary>
        public DefaultReturn PaletDetayGetir(string PaletBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = PaletDetayGetirLokal(PaletBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/PaletDetayGetir", new List<string>()
                {
                    Tools.getstring(PaletBarkodu)
                }, session, GetType().ToString());

            }
            return dr;
        }
        /// <summary>
        /// The rows come from reelsp_253_PaletDetay, and Tools.Doldur fills dr from them. Basarili
        /// is then forced to true regardless of what Doldur set.
        /// </summary>
        public DefaultReturn PaletDetayGetirLokal(string PaletBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    Tables.WMS.Operasyon.REEL_PALETLER rp = new Tables.WMS.Operasyon.REEL_PALETLER(cmd);
                    Tables.WMS.Operasyon.REEL_PALETDETAY rpd = new Tables.WMS.Operasyon.REEL_PALETDETAY(cmd);
                    Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI rph = new Tables.WMS.Operasyon.REEL_PALETINHAREKETLERI(cmd);
                    Tables.WMS.Kartlar.REEL_DEPOLAR rd = new Tables.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    Tables.WMS.Kartlar.REEL_LOKASYON rl = new Tables.WMS.Kartlar.REEL_LOKASYON(cmd);
                    Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI rlh = new Tables.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);

                    cmd.CommandText = "exec reelsp_253_PaletDetay @PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    dr = Tools.Doldur(cmd, false);
                    dr.Basarili = true;
                    return dr;
                }


            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Checks whether a pallet barcode may be used, either locally or through the API.
        /// </summary>
        public DefaultReturn PaletBilgi(string PaletBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = PaletBilgiLokal(PaletBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/PaletBilgi", new List<string>()
                {
                    Tools.getstring(PaletBarkodu)
                }, session, GetType().ToString());
            }
            return dr;
           
        }
        public DefaultReturn PaletBilgiLokal(string PaletBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    #region Parametre

                    JalmeRia.Params cs = new JalmeRia.Params();
                    JalmeRia.Params.Parametre antrepo = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.Antrepo);
                    if (Tools.getbool(antrepo.sonuc))
                    {
                        cmd.CommandText = @"select top 1 adt_beynnameno from REEL_ANTREPO_PALETLERI With (nolock)
inner join REEL_ANTREPO_TAKIP_STOK With(nolock) ON adts_id = Adt_Id
inner join REEL_ANTREPO_TAKIP With(nolock) ON adt_guid = adts_itt_guid
where PaletBarkodu = @PaletBarkodu";
                        #region a
                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        dr.Sonuc = Tools.getstring(cmd.ExecuteScalar());

                        #endregion
                    }
                    // The database function decides. A non-empty text is returned as the failure
                    // message, and an empty result means success with an empty Sonuc.
                    cmd.CommandText = "SELECT dbo.reelfn_253_PaletBilgiKontrol(@PaletBarkodu)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    dr.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                    if (Tools.getstring(dr.Sonuc) != "")
                    {
                        dr.Basarili = false;
                        return dr;
                    }


                    dr.Basarili = true;
                    return dr;
                    #endregion
                }


            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }



        /// <summary>
        /// Looks up the print profile for a pallet and printer name.
        /// </summary>
        public DefaultReturn GetPrintProfile(string PaletBarkodu, string printName)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = GetPrintProfileLocal(PaletBarkodu, printName);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/FormAyarGetirLokal", new List<string>()
                {
                  
                }, session, GetType().Name);

            }
            return dr;
           
        }

        /// <summary>
        /// reelsp_253_GetPrintProfile returns the profile as rows. Tools.DatatabletoClass turns
        /// them into JSON for one PrintProfile, which is then serialised again into Sonuc.
        /// </summary>
        public DefaultReturn GetPrintProfileLocal(string PaletBarkodu, string printName)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_253_GetPrintProfile @userid,@PaletBarkodu,@printName";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    cmd.Parameters.AddWithValue("@printName", printName);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);



                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    var l = JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));
                    d.Sonuc = Tools.tojson(l);

                    d.Basarili = true;
                }
            }
            catch (Exception es)
            {
                d.Basarili = false;
                d.Sonuc = es.ToString();
            }

            return d;

        }

        /// <summary>
        /// Produces the print data for a barcode.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/Yazdir", new List<string>()
                {
                  
                }, session, GetType().Name);

            }
            return dr;
            
        }

        /// <summary>
        /// reelsp_253_Yazdir gets the user, barcode and configured depot. Its result sets are
        /// filled into a DataSet, so every table it returns reaches the caller inside the JSON.
        /// </summary>
        public DefaultReturn YazdirLokal(string Barkod)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    JalmeRia.Params cs = new JalmeRia.Params();
                    #region Parametre

                    JalmeRia.Params.Parametre pr = cs.ParametreOku(o, 253, o.session.userid, 0, enumarations.ParametreNo.DepoNo);
                    #endregion
                    cmd.CommandText = "exec reelsp_253_Yazdir @userid,@Barkod,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Depo", Tools.Tamsayi(pr.sonuc));



                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sda.Fill(ds);


                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception es)
            {
                d.Basarili = false;
                d.Sonuc = es.ToString();
            }

            return d;

        }






        /// <summary>
        /// Loads a box record by its barcode.
        /// </summary>
        public DefaultReturn KutuReadData(string KutuBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = KutuReadDataLokal(KutuBarkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/KutuReadData", new List<string>()
                {
                    Tools.getstring(KutuBarkodu)
                }, session, GetType().ToString());

            }
            return dr;
        }

        /// <summary>
        /// Reads REEL_KUTULAR by box barcode. No row gives a failure message. Otherwise the table
        /// is turned into a REEL_KUTULAR object and returned as JSON.
        /// </summary>
        public DefaultReturn KutuReadDataLokal(string KutuBarkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Tables.WMS.Operasyon.REEL_KUTULAR rk = new Tables.WMS.Operasyon.REEL_KUTULAR(cmd);
                    cmd.CommandText = "select * from REEL_KUTULAR with(nolock) where KutuBarkodu=@KutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kutu Bilgisi Bulunamadı!";
                        return dr;
                    }
                    var Kutu = JsonConvert.DeserializeObject<Tables.WMS.Operasyon.REEL_KUTULAR>(Tools.DatatabletoClass(dt));

                    #region SP CAGIR
                    dr.Basarili = true;

                    dr.Sonuc = Tools.tojson(Kutu);

                    #endregion

                }

            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }


            return dr;
        }
        /// <summary>
        /// Loads an ERP stock card by code.
        /// </summary>
        public DefaultReturn StokReadData(string StokKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = StokReadDataLokal(StokKodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/StokReadData", new List<string>()
                {
                    Tools.getstring(StokKodu)
                }, session, GetType().ToString());

            }
            return dr;
        }

        /// <summary>
        /// An empty or null code is refused before any connection is opened. Otherwise the stock
        /// card is returned as JSON, or a message if it is not found.
        /// </summary>
        public DefaultReturn StokReadDataLokal(string StokKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (string.IsNullOrEmpty(StokKodu))
            {
                dr.Basarili = false;
                dr.Sonuc = "Stok Kodu Seçiniz!";
                return dr;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    Erp.STOKLAR en = new Erp.STOKLAR();
                    en.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                    if (en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(en);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok" + Environment.NewLine + "Stok Seçiniz!";
                    }

                }

            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Loads an order by its guid.
        /// </summary>
        public DefaultReturn SiparisReadData(Guid SiparisGuid)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisReadDataLokal(SiparisGuid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/SiparisReadData", new List<string>()
                {
                    Tools.getstring(SiparisGuid)
                }, session, GetType().ToString());

            }
            return dr;
        }

        /// <summary>
        /// On success Sonuc holds the order object as JSON. On failure it holds a not-found
        /// message.
        /// </summary>
        public DefaultReturn SiparisReadDataLokal(Guid SiparisGuid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    Erp.SIPARISLER en = new Erp.SIPARISLER();
                    en.ReadData(cmd, SiparisGuid, o.session.erp.erpversiyon, enumarations.okumaTipi.Sip_Guid);
                    if (!en.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Sonuc = "Siparis Kayitı Bulunamadı";
                        dr.Basarili = false;
                        return dr;
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(en);
                    }
                }

            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }


            return dr;
        }






        /// <summary>
        /// Loads an ERP barcode definition.
        /// </summary>
        public DefaultReturn BarkodReadData(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = BarkodReadDataLokal(Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/BarkodReadData", new List<string>()
                {
                    Tools.getstring(Barkod)
                }, session, GetType().ToString());

            }
            return dr;
        }

        /// <summary>
        /// An empty barcode is refused without a query. Otherwise the BARKOD_TANIMLARI row for that
        /// exact bar_kodu is returned as JSON.
        /// </summary>
        public DefaultReturn BarkodReadDataLokal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (string.IsNullOrEmpty(Barkod))
            {
                dr.Basarili = false;
                dr.Sonuc = "Barkod  Seçiniz!";
                return dr;
            }
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    Erp.BARKOD_TANIMLARI bt = new Erp.BARKOD_TANIMLARI();
                    bt.Temizle();

                    cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_kodu", Barkod);
                    if (bt.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(bt);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Barkod" + Environment.NewLine + " Seçiniz!";
                    }
                }

            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }





        /// <summary>
        /// Loads the REEL_STOKLAR settings for a stock.
        /// </summary>
        public DefaultReturn StokReelReadData(string StokKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                dr = StokReelReadDataLokal(StokKodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/StokReelReadData", new List<string>()
                {
                    Tools.getstring(StokKodu)
                }, session, GetType().ToString());

            }
            return dr;
        }

        /// <summary>
        /// A missing REEL_STOKLAR row is not treated as an error. The caller receives the
        /// serialized object in its cleared state with Basarili true. Only an empty code or an
        /// exception gives a failure.
        /// </summary>
        public DefaultReturn StokReelReadDataLokal(string StokKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (string.IsNullOrEmpty(StokKodu))
            {
                dr.Basarili = false;
                dr.Sonuc = "Stok Kodu Seçiniz!";
                return dr;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    Tables.StokYonetimi.Kartlar.REEL_STOKLAR rs = new Tables.StokYonetimi.Kartlar.REEL_STOKLAR(cmd);
                    rs.Temizle();
                    cmd.CommandText = "select * from REEL_STOKLAR with(nolock) where reel_sto_kod=@reel_sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@reel_sto_kod", StokKodu);
                    if (rs.ReadData(cmd) == true)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(rs);
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(rs);
                    }
                }

            }
            catch (System.Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }

    }


}
