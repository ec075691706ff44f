/*
 * Backs a stock-turnover and order report. It lists stock rows, accounting groups and orders, and
 * keeps a LANVEVIK_DEVIR table of tracked stock codes, each row with its own monthly quantity.
 * Most public operations check the session's localdencalis flag. They then either run their
 * ...Lokal twin against the ERP database or forward to the api_424 web API through
 * StaticClasses.GetApiSonuc2. Each ...Lokal method opens its own connection, switches to the
 * session's ERP database and runs one or more stored procedures or statements. It returns a
 * DefaultReturn whose Sonuc carries JSON rows for listings, or the exception text on failure.
 * DEVIR_HIZI_STOK and SIPARIS_ViewModel derive stock-cover months and run-out dates from stored
 * quantities, and GetAllPaketler groups tracked stock codes into packages of component stocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using TeldaRia;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using ReelClassLibrary.ORTAK.ENUM;
using DalleDex.SatisYonetimi.Kartlar;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_424 : BaseModel
    {
        /// <summary>
        /// Flat row with only settable properties; it carries the same figures that DEVIR_HIZI_STOK
        /// derives, so here every value must be filled in by whoever builds the row, and
        /// StokBitisTarihi is nullable rather than computed.
        /// </summary>
        public class StokList
        {
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public string Marka { get; set; }
            public string Model { get; set; }
            public decimal NetStokMiktariBirim1 { get; set; }
            public decimal NetStokMiktariBirim2 { get; set; }
            public decimal NetStokMiktariBirim3 { get; set; }
            public decimal SonSatisBirimFiyat { get; set; }
            public string DovizCinsi { get; set; }
            public decimal SonKurBilgisi { get; set; }
            public decimal SonTLSatisBirimFiyat { get; set; }

            public decimal ToplamDegerTLCinsi { get; set; }
            public decimal KDVDahilToplamDeger { get; set; }
            public decimal PrivivikRafFiyati { get; set; }
            public decimal AylikDevirHiziBirim1 { get; set; }
            public decimal SistemStokAy { get; set; }
            public decimal AylikSatisMiktariBirim1 { get; set; }
            public decimal StokAy { get; set; }
            public DateTime? StokBitisTarihi { get; set; }
            public decimal KDVBilgisi { get; set; }
            public decimal Birim2Katsayi { get; set; }
        }
        /// <summary>
        /// Turnover row: the stored fields are quantities, prices and ratios, and the getter-only
        /// properties recompute net stock, totals, cover months and a run-out date on every read,
        /// so changing one stored field changes every figure that depends on it.
        /// </summary>
        public class DEVIR_HIZI_STOK
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("Marka")]
            public string Marka { get; set; }

            [DisplayName("Model")]
            public string Model { get; set; }

            [DisplayName("Depo Miktarı")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal DepoMiktari { get; set; }

            [DisplayName("Açık Sipariş Miktarı")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal AcikSiparisMiktari { get; set; }

            [DisplayName("Açık Sipariş Miktarı 2")]
            [Display(Order = -1)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal AcikSiparisMiktari2 { get; set; }

            [DisplayName("Açık Sipariş Miktarı 3")]
            [Display(Order = -1)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal AcikSiparisMiktari3 { get; set; }



            [DisplayName("Depo Miktarı 2")]
            [Display(Order = -1)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal DepoMiktari2 { get; set; }

            [DisplayName("Depo Miktarı 3")]
            [Display(Order = -1)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal DepoMiktari3 { get; set; }

            /// <summary>
            /// Stock on hand minus open orders in unit 1, e.g. 500 − 120 = 380; it goes negative
            /// when open orders exceed stock, and the totals and cover figures below inherit that
            /// sign.
            /// </summary>
            [DisplayName("Net Stok Miktarı Birim 1")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal NetStokMiktariBirim1 { get => DepoMiktari - AcikSiparisMiktari; }
            [DisplayName("Birim 1")]
            public string Birim1 { get; set; }
            /// <summary>
            /// Computed from DepoMiktari2 and AcikSiparisMiktari2, which are separate stored
            /// figures; Birim2Katsayi plays no part in this value or in the unit-3 net below.
            /// </summary>
            [DisplayName("Net Stok Miktarı Koli")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal NetStokMiktariBirim2 { get => DepoMiktari2 - AcikSiparisMiktari2; }
            [DisplayName("Net Stok Miktarı Karton")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal NetStokMiktariBirim3 { get => DepoMiktari3 - AcikSiparisMiktari3; }


            [DisplayName("Son Satış Birim Fiyat")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal SonSatisBirimFiyat { get; set; }

            [DisplayName("Döviz Cinsi")]
            public string DovizCinsi { get; set; }

            [DisplayName("Son Kur Bilgisi")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal SonKurBilgisi { get; set; }

            [DisplayName("Son TL Satış Birim Fiyat")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal SonTLSatisBirimFiyat { get; set; }





            [DisplayName("Toplam Değer TL Cinsi")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamDegerTLCinsi {
                // Uses only the unit-1 net, e.g. a TL unit price of 12.5 on a net of 80 gives
                // 1000.
                get => SonTLSatisBirimFiyat * NetStokMiktariBirim1;
            }

            [DisplayName("KDV Dahil Toplam Değer")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KDVDahilToplamDeger {
                // VergiYuzde is applied as a fraction, e.g. 1000 × (1 + 0.20) = 1200; the P0
                // format on VergiYuzde shows that same 0.20 as 20 %.
                get => ToplamDegerTLCinsi * (1 + VergiYuzde);
            }

            [DisplayName("Müşteri Raf Fiyatı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal PrivivikRafFiyati { get; set; }


            /// <summary>
            /// Stored monthly quantity in unit 1; AylikMiktar2 divides it by the unit-2 factor and
            /// SistemStokAy divides the net stock by it.
            /// </summary>
            [DisplayName("Aylık Devir Hızı Birim 1")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AylikSiparisMiktar { get; set; }


            [DisplayName("Aylık Devir Hızı Birim 2")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AylikMiktar2 {
                get {
                    // A zero factor returns 0 instead of raising DivideByZeroException; otherwise
                    // e.g. 240 / 12 = 20.
                    if (Birim2Katsayi == 0)
                        return 0;
                    return AylikSiparisMiktar / Birim2Katsayi;
                }
            }

            [DisplayName("Sistem Stok Ay")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SistemStokAy {
                get {
                    // Months of cover against the stored monthly figure, e.g. 380 / 95 = 4; a zero
                    // monthly figure reports 0 months instead of dividing by zero.
                    if (AylikSiparisMiktar == 0)
                        return 0;
                    return NetStokMiktariBirim1 / AylikSiparisMiktar;
                }
            }

            [DisplayName("Aylık Satış Miktarı Birim 1")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal AylikSatisMiktariBirim1 { get; set; }


            [DisplayName("Aylık Satış Miktarı Birim 2")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AylikSatisMiktariBirim2 {
                // Reads unit-1 sales divided by the factor, e.g. 60 / 12 = 5, and 0 when the
                // factor is 0.
                get => Birim2Katsayi == 0 ? 0 : AylikSatisMiktariBirim1 / Birim2Katsayi;
                // Stores back into AylikSatisMiktariBirim1, e.g. factor 12 and value 5 store 60,
                // which reads back as 5. Birim2Katsayi must already hold its value when this
                // setter runs, or the stored unit-1 figure becomes 0.
                set {
                    AylikSatisMiktariBirim1 = value * Birim2Katsayi;
                }
            }

            [DisplayName("Stok Ay")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal StokAy {
                get {
                    // Same shape as SistemStokAy but divided by actual monthly sales, e.g. 380 /
                    // 190 = 2 months; 0 when there were no sales.
                    if (AylikSatisMiktariBirim1 == 0)
                        return 0;
                    return NetStokMiktariBirim1 / AylikSatisMiktariBirim1;
                }
            }

            [DisplayName("Stok Bitiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime StokBitisTarihi {
                get {
                    // Months are scaled to days at a flat 30 per month and passed through
                    // Tools.Tamsayi before AddDays; the count starts from today's date at
                    // midnight, not the current time.
                    int gunSayisi = Tools.Tamsayi(StokAy * 30);
                    return DateTime.Now.Date.AddDays(gunSayisi);
                }
            }
           
            [DisplayName("KDV Bilgisi")]
            [DisplayFormat(DataFormatString = "P0")]
            public decimal VergiYuzde { get; set; }

            [DisplayName("Birim 2 Katsayı")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Birim2Katsayi { get; set; }




        }
        /// <summary>
        /// Package built by GetAllPaketler: PaketKodu is a tracked stock code, Stoklar holds its
        /// component stocks, and Miktar is their summed factors for Set-type packages only,
        /// otherwise left at 0.
        /// </summary>
        public class Paket
        {
            public string PaketKodu { get; set; }
            public decimal Miktar { get; set; }
            public List<PaketStok> Stoklar { get; set; }
        }
        /// <summary>
        /// Component of a Paket; Miktar holds the component's Katsayi factor from the project
        /// table, with a database null read as 0.
        /// </summary>
        public class PaketStok
        {
            public string StokKodu { get; set; }
            public decimal Miktar { get; set; }
        }
        /// <summary>
        /// Order-line row that GetAllLokal fills by turning each procedure's DataTable into JSON
        /// and deserialising it into this type. Properties therefore bind to result columns by
        /// name, and a property with no matching column keeps its default.
        /// </summary>
        public class SIPARIS_ViewModel
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Evrak Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime EvrakTarihi { get; set; }


            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            [Display(Order = -1)]
            public int SiparisType { get; set; }
            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            public string SiparisTipi { get; set; }
            [DisplayName("Sorumluluk Merkezi")]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Statu")]
            public OSRStatu Statu { get; set; }
            [DisplayName("Proje Kodu")]
            public string ProjeKodu { get; set; }
            [DisplayName("Proje Adı")]
            public string ProjeAdi { get; set; }


            [DisplayName("Marka")]
            public string Marka { get; set; }
            [DisplayName("Model")]
            public string Model { get; set; }
            [DisplayName("StokKodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }
            [DisplayName("Yabancı İsmi")]
            public string YabanciIsim { get; set; }
            [DisplayName("Kısa İsmi")]
            public string KisaIsim { get; set; }

            [DisplayName("Alıcı Stok Kodu")]
            public string AliciStokKodu { get; set; }
            [DisplayName("Alıcı Stok İsmi")]
            public string AliciStokIsmi { get; set; }


            [DisplayName("Depo No")]
            public string DepoNo { get; set; }
            [DisplayName("Satıcı Cari Kod")]
            public string SaticiCariKod { get; set; }
            [DisplayName("Satıcı Cari Unvan")]
            public string SaticiCariUnvan { get; set; }
            [DisplayName("Satıcı Teslim Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SaticiTeslimTarihi { get; set; }
            [DisplayName("Satıcı Belge No")]
            public string SaticiBelgeNo { get; set; }
            [DisplayName("Satıcı Vade")]
            public string SaticiVade { get; set; }

            [DisplayName("Miktar 1")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar1 { get; set; }
            [DisplayName("Birim1")]
            public string Birim1 { get; set; }
            [DisplayName("FOB/Alış Fiyatı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal AlisFiyati { get; set; }
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }
            [DisplayName("Döviz")]
            public string Doviz { get; set; }




            [DisplayName("ETD ve ETA Bilgisi")]
            public string ETDBilgisi { get; set; }
            [DisplayName("Yükleme Sayısı")]
            [DisplayFormat(DataFormatString = "N0")]
            public int YuklemeSayisi { get; set; }
            [DisplayName("Yükleme Miktarı")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal YüklemeMiktari { get; set; }
            [DisplayName("Kalan Miktar")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMiktar { get; set; }
            [DisplayName("Ödeme Sayısı")]
            [DisplayFormat(DataFormatString = "N0")]
            public int OdemeSayisi { get; set; }

            [DisplayName("Toplam Ön Ödeme")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal ToplamOnOdeme { get; set; }

            [DisplayName("Toplam Ara Ödeme")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal ToplamAraOdeme { get; set; }

            [DisplayName("Toplam Son Ödeme")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal ToplamSonOdeme { get; set; }

            [DisplayName("Toplam Ödeme")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal ToplamOdeme { get; set; }


            [DisplayName("Alıcı Cari Unvan")]
            public string AliciCariUnvan { get; set; }
            [DisplayName("Alıcı Teslim Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AliciTeslimTarihi { get; set; }
            [DisplayName("Alıcı Afiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AliciAfisTarihi { get; set; }
            [DisplayName("Alıcı Vade")]
            public int AliciVade { get; set; }





            [DisplayName("Ön Ödeme Yüzde")]
            public decimal? OnOdemeYuzde { get; set; }

            [DisplayName("Satış Birim Fiyat")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal? SatisBirimFiyat { get; set; }

            [DisplayName("Satış Birim Fiyatı Döviz")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal? SatisBirimFiyatiDoviz { get; set; }

            [DisplayName("Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal? Kur { get; set; }


            [DisplayName("TL Satış Birim Fiyat")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal? TLSatisBirimFiyat { get; set; }

            [DisplayName("KDV Hariç Satış Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal? KDVHaricSatisTutar { get; set; }

            [DisplayName("KDV Dahil Satış Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal? KDVDahilSatisTutar { get; set; }


            [DisplayName("KDV Oranı")]
            public decimal? KDVOrani { get; set; }

            [DisplayName("Ürün Barkodu")]
            public string UrunBarkodu { get; set; }

            [DisplayName("Koli Barkodu")]
            public string KoliBarkodu { get; set; }

            [DisplayName("Karton Barkodu")]
            public string KartonBarkodu { get; set; }

            [DisplayName("Parti Lot No")]
            public string PartiLotNo { get; set; }

            [DisplayName("SKT")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? SKT { get; set; }


            [DisplayName("Stok Bitiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime StokBitisTarihi {
                get {
                    // Months of cover for depot plus open orders, turned into days at 30 per
                    // month. For example, 600 / 200 = 3 months, or 90 days past today; with no
                    // monthly sales the figure stays 0 and today's date comes back.
                    decimal AylikSatisAdet = 0;
                    if(AylikSatisMiktariBirim1 != 0)
                    {
                        AylikSatisAdet = DepoSiparisToplamMiktar/ AylikSatisMiktariBirim1;
                    }
                    decimal gunsayisi = AylikSatisAdet * 30;
                    // Clamps to DateTime.MaxValue when the day count would run past it, because
                    // AddDays throws ArgumentOutOfRangeException beyond the last representable
                    // date; a very small monthly sales figure can push the count that high.
                    if ((double)gunsayisi >= (DateTime.MaxValue - DateTime.Now.Date).TotalDays)
                        return DateTime.MaxValue;
                    return DateTime.Now.Date.AddDays((double)gunsayisi);
                }
            }


            [DisplayName("Sipariş Stok Ay")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SiparisStokAy {
                // Months the ordered quantity covers, e.g. Miktar1 1200 against 400 sold a month
                // gives 3; 0 when there were no sales.
                get {
                    if (AylikSatisMiktariBirim1 == 0)
                        return 0;
                    return Miktar1 / AylikSatisMiktariBirim1;
                }
            }


            [DisplayName("Aylık Satış Miktarı Birim 1")]
            [DisplayFormat(DataFormatString = "N0")]
            [Display(Order = -1)]
            public decimal AylikSatisMiktariBirim1 { get; set; }

            /// <summary>
            /// Stored total read by StokBitisTarihi; nothing in this class computes it from Miktar1
            /// or any depot figure.
            /// </summary>
            [DisplayName("Depo+Sipariş Toplam Miktar")]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal DepoSiparisToplamMiktar { get; set; }

            [DisplayName("Açıklama")]
            public string Aciklama1 { get; set; }











        }
        /// <summary>
        /// Code and name of one stock accounting group.
        /// </summary>
        public class STOK_MUHASEBE_GRUPLARI
        {
            [DisplayName("Grup Kodu")]
            public string stmuh_kod { get; set; }
            [DisplayName("Grup İsmi")]
            public string stmuh_ismi { get; set; }
        }
        public class STOK
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }
        }

        /// <summary>
        /// Criteria for GetAllLokal, which sends the two dates, project code, customer code and
        /// accounting group to both of its procedures.
        /// </summary>
        public class Filter
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public string ProjeKodu { get; set; }
            public string CariKodu { get; set; }
            public string MuhasebeGrubu { get; set; }
            public string SiparisTipi { get; set; }
            public List<int> Status { get; set; }
            /// <summary>
            /// Joins the status codes with semicolons, e.g. [1, 3] gives "1;3"; an empty list gives
            /// an empty string, and a null list makes String.Join throw ArgumentNullException.
            /// </summary>
            public string StatuString { get => String.Join(";", Status); }
        }
        /// <summary>
        /// Passes both arguments to BaseModel unchanged; the methods below read connection and
        /// session settings through the inherited members.
        /// </summary>
        public mdl_424(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Chooses the path from the session's localdencalis flag. Locally it queries the ERP
        /// database through StokListeLokal; otherwise it sends the group code, passed through
        /// Tools.getstring, as the single argument to api_424/StokListe, along with this type's
        /// full name.
        /// </summary>
        public DefaultReturn StokListe(string MuhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.StokListeLokal(MuhasebeGrubKodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/StokListe", new List<string>() { Tools.getstring(MuhasebeGrubKodu) }, session, GetType().ToString());

            }

            return dr;
        }
        public DefaultReturn StokListeLokal(string MuhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            try
            {
                // The using block closes the connection on every exit, including the exception
                // path into the catch below.
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    // The database named in the connection string is replaced by the session's ERP
                    // database, so every object named in the command text resolves there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 means no limit, so a slow procedure blocks this call until it
                    // finishes.
                    cmd.CommandTimeout = 0;


                    cmd.CommandText = "exec dbo.reelsp_424_StokListe @ns,@ctrl,@userid,@MuhasebeGrubKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@MuhasebeGrubKodu", MuhasebeGrubKodu);



                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    // Fill reads the whole result set into memory before it is serialised.
                    da.Fill(dt);

                    dr.Basarili = true;
                    if (dr.Basarili)
                    {

                        dr.Sonuc = dt.tojson();

                    }
                }

            }
            catch (Exception Hata)
            {


                // Sonuc then holds the exception's full text instead of JSON, so callers must
                // check Basarili before parsing it.
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }



            return dr;
        }
        /// <summary>
        /// Same dispatch as StokListe, ending at StokDevirListesiLokal locally or at the
        /// api_424/Listele endpoint with the group code as its argument.
        /// </summary>
        public DefaultReturn StokDevirListesi(string muhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.StokDevirListesiLokal(muhasebeGrubKodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/Listele", new List<string>() { Tools.getstring(muhasebeGrubKodu) }, session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Uses exactly the same local method and remote route as StokDevirListesi, so both return
        /// the same rows for a given group code.
        /// </summary>
        public DefaultReturn SiparisListesi(string muhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.StokDevirListesiLokal(muhasebeGrubKodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/Listele", new List<string>() { Tools.getstring(muhasebeGrubKodu) }, session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs reelsp_424_StokDevirListesi with the group code only; unlike StokListeLokal it
        /// passes no user or caller name.
        /// </summary>
        public DefaultReturn StokDevirListesiLokal(string muhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    cmd.CommandText = "exec reelsp_424_StokDevirListesi @MuhasebeGrubKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MuhasebeGrubKodu", muhasebeGrubKodu);



                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();

                }

            }
            catch (Exception Hata)
            {


                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }



            return dr;
        }

        /// <summary>
        /// Takes no arguments; the remote call sends an empty argument list to
        /// api_424/MuhasebeGrupuListele.
        /// </summary>
        public DefaultReturn MuhasebeGrupuListele()
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.MuhasebeGrupuListeleLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/MuhasebeGrupuListele", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Passes the session user id to reelsp_424_MuhasebeGrupListele and returns the rows as
        /// JSON.
        /// </summary>
        public DefaultReturn MuhasebeGrupuListeleLokal()
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_424_MuhasebeGrupListele @userId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userId", o.session.userid);

                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }

            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }

            return dr;
        }

        /// <summary>
        /// Locally lists the stocks of one accounting group through MuhasebeGrupuStokListeleLokal.
        /// </summary>
        public DefaultReturn MuhasebeGrupuStokListele(string MuhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.MuhasebeGrupuStokListeleLokal(MuhasebeGrubKodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/MuhasebeGrupuListele", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Runs reelsp_424_MuhasebeGrupStokListele for the given group code and returns its rows as
        /// JSON.
        /// </summary>
        public DefaultReturn MuhasebeGrupuStokListeleLokal(string MuhasebeGrubKodu)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_424_MuhasebeGrupStokListele @MuhasebeGrubKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MuhasebeGrubKodu", MuhasebeGrubKodu);

                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }

            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }

            return dr;
        }
        /// <summary>
        /// Locally removes one LANVEVIK_DEVIR row by its Id through SatirSilLokal.
        /// </summary>
        public DefaultReturn SatirSil(int id)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.SatirSilLokal(id);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/StokSil", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn SatirSilLokal(int id)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    cmd.CommandText = "DELETE LANVEVIK_DEVIR where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", id);
                    // The affected-row count is ignored, so an Id that matches nothing still
                    // reports success; Sonuc stays unset on success.
                    cmd.ExecuteNonQuery();

                    dr.Basarili = true;
                    // Returning inside the using block still closes the connection before the
                    // caller sees the result.
                    return dr;

                }

            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }

            return dr;
        }
        /// <summary>
        /// Locally writes a new monthly quantity for one LANVEVIK_DEVIR row through
        /// AylikMiktarGuncelleLokal.
        /// </summary>
        public DefaultReturn AylikMiktarGuncelle(int id, decimal miktar)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.AylikMiktarGuncelleLokal(id, miktar);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/StokSil", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn AylikMiktarGuncelleLokal(int id, decimal miktar)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_DEVIR Tablo = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_DEVIR(cmd);

                    // Overwrites AylikMiktar for the row with this Id; a missing Id changes
                    // nothing and still returns Basarili true.
                    cmd.CommandText = "UPDATE LANVEVIK_DEVIR SET AylikMiktar=@AylikMiktar where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AylikMiktar", miktar);
                    cmd.Parameters.AddWithValue("@Id", id);
                    cmd.ExecuteNonQuery();

                    dr.Basarili = true;
                    return dr;

                }

            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }

            return dr;
        }
        /// <summary>
        /// Locally adds a stock code to LANVEVIK_DEVIR through MuhasebeGrubVeStokKaydetLokal.
        /// </summary>
        public DefaultReturn MuhasebeGrubVeStokKaydet(string MuhasebeGrubKodu, string Stokkodu)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.MuhasebeGrubVeStokKaydetLokal(MuhasebeGrubKodu, Stokkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/MuhasebeGrubVeStokKaydet", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Adds one stock code to LANVEVIK_DEVIR; the accounting group argument is not written by
        /// this method.
        /// </summary>
        public DefaultReturn MuhasebeGrubVeStokKaydetLokal(string muhasebeGrubKodu, string stokkodu)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_DEVIR Tablo = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_DEVIR(cmd);
                    STOKLAR AnaTablo = new STOKLAR();

                    // The stock code must exist in STOKLAR. ReadData reports through Basarili, and
                    // a failed read stops here with a not-found message before anything is
                    // inserted.
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@stokKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu", stokkodu);
                    var read = AnaTablo.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!read.Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok Kaydı Bulunamadı!";
                        return dr;
                    }

                    Tablo.Temizle();
                    Tablo.CreatedBy = o.session.userid;
                    // Stores midnight of today rather than the current time.
                    Tablo.CreatedDate = DateTime.Now.Date;
                    Tablo.Stokkodu = stokkodu;


                    // Insert runs on the same command and connection as the STOKLAR check above.
                    Tablo.Insert(cmd);

                    dr.Basarili = true;
                    return dr;

                }

            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }

            return dr;
        }
        /// <summary>
        /// Locally runs both order procedures with the filter through GetAllLokal.
        /// </summary>
        public DefaultReturn GetAll(Filter filter)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = this.GetAllLokal(filter);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_424/Listele", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn GetAllLokal(Filter filter)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    REEL_OSR_EVRAK T1 = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_EVRAK(cmd);
                    REEL_OSR_DETAY T2 = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_DETAY(cmd);

                    cmd.CommandTimeout = 0;

                    // First result set comes from reelsp_424_getall and is deserialised into
                    // SIPARIS_ViewModel rows through a JSON round trip.
                    cmd.CommandText = "exec reelsp_424_getall @userid,@ilktarih,@sontarih,@projekodu,@carikodu,@MuhasebeGrubu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih", filter.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", filter.SonTarih);
                    cmd.Parameters.AddWithValue("@projekodu", filter.ProjeKodu);
                    cmd.Parameters.AddWithValue("@carikodu", filter.CariKodu);
                    cmd.Parameters.AddWithValue("@MuhasebeGrubu", filter.MuhasebeGrubu);


                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);

                    var Dizi = new List<SIPARIS_ViewModel>();
                    Dizi = JsonConvert.DeserializeObject<List<SIPARIS_ViewModel>>(Tools.tojson(dt));


                    // The second procedure takes the same six parameters; they are added again
                    // because Clear emptied the collection.
                    cmd.CommandText = "exec reelsp_424_GetAllProjects @userid,@ilktarih,@sontarih,@projekodu,@carikodu,@MuhasebeGrubu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih", filter.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", filter.SonTarih);
                    cmd.Parameters.AddWithValue("@projekodu", filter.ProjeKodu);
                    cmd.Parameters.AddWithValue("@carikodu", filter.CariKodu);
                    cmd.Parameters.AddWithValue("@MuhasebeGrubu", filter.MuhasebeGrubu);


                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);

                    var Dizi2 = JsonConvert.DeserializeObject<List<SIPARIS_ViewModel>>(Tools.tojson(dt));

                    // Project rows are appended after the getall rows, so the combined list keeps
                    // that order, and a row returned by both procedures appears twice.
                    Dizi.AddRange(Dizi2);
                    dr.Basarili = true;
                    // Serialised back to JSON so the result has the same string form as the other
                    // listing methods.
                    dr.Sonuc = Tools.tojson(Dizi);
                }

            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();


            }

            return dr;
        }
        /// <summary>
        /// Builds packages for one accounting group: it reads the tracked stock codes in that
        /// group, then looks up a matching GIRIS project for each and loads that project's
        /// component stocks. Unlike the other operations it always queries the database directly
        /// and returns a typed IDataResult.
        /// </summary>
        public IDataResult<List<Paket>> GetAllPaketler(string muhasebeGrubKodu)
        {
            try
            {

                var model = new List<Paket>();
                using (var cnn = new SqlConnection(o.connectionstring))
                {

                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // All tracked codes are loaded into a DataTable first, so the command can be
                    // reused for the per-code readers below without another reader still open on
                    // this connection.
                    cmd.CommandText = @"select  Stokkodu from LANVEVIK_DEVIR with (nolock) 
INNER JOIN STOKLAR on sto_kod = Stokkodu
WHERE sto_muhgrup_kodu =@muhasebeGrubKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@muhasebeGrubKodu", muhasebeGrubKodu);
                    var da = new SqlDataAdapter(cmd);
                    var tbl = new DataTable();
                    da.Fill(tbl);
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {

                        // Stay null when no project row matches, which the check below uses to
                        // skip the code.
                        string ProjeKodu = null;
                        string kimlikTuru = null;
                        // Finds a GIRIS row whose project code starts with the stock code followed
                        // by the fixed text '-26'; TOP 1 keeps at most one such row.
                        cmd.CommandText = @"SELECT TOP 1 ps_projekodu,KimlikTuru 
FROM REEL_PROJE_STOKLARI WITH(NOLOCK)
WHERE ps_projekodu LIKE @Stokkodu +N'-26%' AND StokTipi = 'GIRIS'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Stokkodu", tbl.Rows[i]["Stokkodu"].ToString());
                        // The reader is closed by this using before the same command runs again
                        // for the component query.
                        using (var dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                ProjeKodu = dr["ps_projekodu"] == DBNull.Value ? null : dr["ps_projekodu"].ToString();
                                kimlikTuru = dr["KimlikTuru"] == DBNull.Value ? null : dr["KimlikTuru"].ToString();
                            }
                        }

                        // Codes without a matching project produce no package, so the result can
                        // hold fewer packages than there are tracked codes.
                        if (ProjeKodu != null)
                        {

                            // Loads every GIRIS component of that project; each component's
                            // Katsayi becomes its Miktar.
                            cmd.CommandText = "SELECT ps_stokkodu,Katsayi  FROM REEL_PROJE_STOKLARI WITH(NOLOCK) WHERE ps_projekodu = @ProjeKodu AND StokTipi = 'GIRIS'";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ProjeKodu", ProjeKodu);
                            var Stoklist = new List<PaketStok>();
                            using (var dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    Stoklist.Add(new PaketStok()
                                    {

                                        StokKodu = dr["ps_stokkodu"].ToString(),
                                        Miktar = dr["Katsayi"] == DBNull.Value ? 0M : Convert.ToDecimal(dr["Katsayi"])
                                    });
                                }
                            }


                            var paketModel = new Paket();
                            paketModel.PaketKodu = tbl.Rows[i]["Stokkodu"].ToString();
                            // Only Set-type packages get a total, e.g. factors 2, 3 and 1 give 6;
                            // any other type leaves Miktar at 0. The string comparison is
                            // case-sensitive.
                            if (kimlikTuru == "Set")
                            {
                                paketModel.Miktar = Stoklist.Sum(x => x.Miktar);
                            }
                            paketModel.Stoklar = Stoklist;
                            model.Add(paketModel);

                        }


                    }
                }

                return new SuccessDataResult<List<Paket>>(model);
            }
            catch (Exception e)
            {

                // Any failure discards the packages built so far and returns an ErrorDataResult
                // carrying the exception text.
                return new ErrorDataResult<List<Paket>>(e.ToString());
            }
        }
    }

}
