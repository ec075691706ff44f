/*
 * Plain data model for an import-tracking record. REEL_ITHALAT_TAKIP bundles one Evrak header with
 * lists of cost, tax, stock, transit and Hareketler rows, and each row class mirrors the database
 * table named in its summary. The only behaviour is on REEL_ITHALAT_TAKIP_MASRAF, whose read-only
 * getters work out totals and Kur-multiplied amounts from the stored fields each time they are
 * read. The DisplayName, Editable, Display and DisplayFormat attributes are metadata only and take
 * effect only where a consumer reads them, so a property marked Editable(false) still accepts any
 * value set from code.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.DisTicaret
{
    /// <summary>
    /// Groups one header with its child collections. Nothing in these classes ties a row back to
    /// the header, so key matching is left to the code that fills or saves the aggregate.
    /// </summary>
    public class REEL_ITHALAT_TAKIP
    {
        /// <summary>
        /// Has no initializer, so a new instance holds a null Evrak until one is assigned, unlike
        /// the lists below.
        /// </summary>
        public REEL_ITHALAT_TAKIP_EVRAK Evrak { get; set; }

        /// <summary>
        /// Each list starts empty rather than null, so callers can add or enumerate at once;
        /// assigning null through the public setter loses that guarantee.
        /// </summary>
        public List<REEL_ITHALAT_TAKIP_MASRAF> Masraf { get; set; } = new List<REEL_ITHALAT_TAKIP_MASRAF> { };

        public List<REEL_ITHALAT_TAKIP_VERGI> Vergi { get; set; } = new List<REEL_ITHALAT_TAKIP_VERGI> { };

        public List<REEL_ITHALAT_TAKIP_STOK> Stok { get; set; } = new List<REEL_ITHALAT_TAKIP_STOK> { };

        public List<REEL_ITHALAT_TAKIP_TRANSITLER> Trasitler { get; set; } = new List<REEL_ITHALAT_TAKIP_TRANSITLER> { };

        public List<REEL_ITHALAT_HAREKETLER> Hareketler { get; set; } = new List<REEL_ITHALAT_HAREKETLER> { };
    }

    /// <summary>
    /// İthalat Takip Modülü Evrak Class 'ından Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_ITHALAT_TAKIP_EVRAK]
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_EVRAK]
    /// </summary>
    public class REEL_ITHALAT_TAKIP_EVRAK
    {
        /// <summary>
        /// Explicitly set to Guid.Empty, which is also the value itt_oye_guid and itt_adt_guid get
        /// by default.
        /// </summary>
        public Guid itt_guid { get; set; } = Guid.Empty;

        /// <summary>
        /// Non-nullable DateTime fields like this one hold DateTime.MinValue until set, so an unset
        /// date reads as that value rather than as missing.
        /// </summary>
        public DateTime itt_createdate { get; set; }

        public int itt_createuser { get; set; }

        public DateTime itt_lastupdate { get; set; }

        public int itt_lastupuser { get; set; }

        public Guid itt_oye_guid { get; set; } 

        public Guid itt_adt_guid { get; set; } 

        public string itt_dosyano { get; set; }



        public string itt_firmakodu { get; set; }

        public string itt_gumrukfirmakodu { get; set; }

        public string itt_gumruk { get; set; }

        public string itt_liman { get; set; }

        public string itt_aktarmagumrugu { get; set; }

        public string itt_aktarmaantredepo { get; set; }

        public string itt_aktarmagumrugu2 { get; set; }

        public string itt_aktarmaantredepo2 { get; set; }

        public string itt_icnakliye { get; set; }

        public string itt_anakonsimento { get; set; }

        public string itt_arakonsimento { get; set; }

        public DateTime itt_beyannametarihi { get; set; }

        public decimal itt_beyannamekuru { get; set; }

        public string itt_beynnameno { get; set; }

        public string itt_vergievrakseri { get; set; }

        public string itt_vergievraksira { get; set; }

        public DateTime itt_vergiodemetarihi { get; set; }
        
        public string itt_gumrukcudosyano { get; set; }

        public decimal itt_gelirvergisimahragi { get; set; }

        public decimal itt_faturadoviz { get; set; }

        public string itt_faturadovizSembol { get; set; }

        public int itt_kapsayisi { get; set; }

        public decimal itt_net { get; set; }

        public decimal itt_brut { get; set; }

        public bool itt_onayli { get; set; }

        public decimal itt_güncelnavlun { get; set; }

        /// <summary>
        /// An enum field left unset holds the underlying value 0.
        /// </summary>
        public ITHALAT_TAKIP_ISLEMTIPI itt_tip { get; set; }
    }

    /// <summary>
    /// İthalat Takip Modülü Masraflar Class 'ından Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_ITHALAT_TAKIP_MASRAFLAR]
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_MASRAF]
    /// </summary>
    public class REEL_ITHALAT_TAKIP_MASRAF
    {
        /// <summary>
        /// Editable(false) here and on Sirano and the code fields marks them read-only in metadata
        /// only; the setters stay public.
        /// </summary>
        [DisplayName("Guid")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid Id { get; set; }

        [Editable(false)]
        public int Sirano { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public string MasrafKodu { get; set; }

        [Editable(false)]
        public string Masraf { get; set; }

        [DisplayName("Cari Kodu")]
        public string FirmaKodu { get; set; }

        [DisplayName("Cari Adı")]
        public string Firma { get; set; }

        [DisplayName("Gümrükcü Ödeyecek")]
        public EvetHayir GumrukcuOdeyecek { get; set; }

        /// <summary>
        /// Nullable, so a cost row may have no invoice date, whereas the header dates always carry
        /// some value.
        /// </summary>
        public DateTime? FaturaTarihi { get; set; }

        public string FaturaNo { get; set; }

        [DisplayName("Mal / Hizmet Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Tutar { get; set; }

        [DisplayName("Kdv")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Kdv { get; set; }

        [DisplayName("Tevkifat")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Tevkifat { get; set; }

        /// <summary>
        /// Worked out on every read and never stored. For example, Tutar 100, Kdv 20 and Tevkifat 4
        /// give 116, and changing any of the three changes Toplam at once.
        /// </summary>
        [DisplayName("Toplam")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal Toplam
        {
            get { return Tutar + Kdv - Tevkifat; }
            // set kullanmıyorum
        }

        [Editable(false)]
        public string DovizCinsi { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int DovizCinsiNo { get; set; }

        /// <summary>
        /// Multiplier for every TL property below. At the default 0 they all read 0, and N4 keeps
        /// four decimals in display only.
        /// </summary>
        [DisplayFormat(DataFormatString = "N4")]
        public decimal Kur { get; set; }

        /// <summary>
        /// Tutar times Kur, so 100 at Kur 30 gives 3000. KdvTL and TevkifatTL apply the same
        /// multiplication to their own fields.
        /// </summary>
        [DisplayName("Mal / Hizmet Tutar TL")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal TutarTL
        {
            get { return Tutar * Kur; }
            // set kullanmıyorum
        }

        [DisplayName("Kdv TL")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal KdvTL
        {
            get { return Kdv * Kur; }
            // set kullanmıyorum
        }

        [DisplayName("Tevkifat TL")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal TevkifatTL
        {
            get { return Tevkifat * Kur; }
            // set kullanmıyorum
        }

        /// <summary>
        /// Multiplies the already netted Toplam by Kur, so it matches TutarTL + KdvTL - TevkifatTL.
        /// With the example above, 116 at Kur 30 reads 3480.
        /// </summary>
        [DisplayName("Toplam TL")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal ToplamTL
        {
            get { return Toplam * Kur; }
            // set kullanmıyorum
        }

        /// <summary>
        /// Stored choice only; none of the derived amounts in this class depend on it.
        /// </summary>
        [DisplayName("Masraf Dagıtımı")]
        public MasrafDagitimTipleri MasrafDagitim { get; set; }

        public string Aciklama { get; set; }

        /// <summary>
        /// Per-row flag that defaults to false. It shares its name with the aggregate's Vergi list
        /// but is a separate bool.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public bool Vergi { get; set; }

        /// <summary>
        /// Per-stock breakdown of this cost row, starting empty. The parent's Tutar is not worked
        /// out from these rows, so any split and its total are kept in step by the code that fills
        /// them.
        /// </summary>
        public List<REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY> MasrafStokDetay { get; set; } = new List<REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY> { };
    }


    /// <summary>
    /// Stock line attached to a cost row. Every field except FaturaNo and Tutar is marked
    /// Editable(false), and there is no Kur here, so no TL amount is derived at this level.
    /// </summary>
    public class REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY
    {
        [DisplayName("Guid")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid Id { get; set; }

        [DisplayName("Proje Kodu")]
        [Editable(false)]
        public string ProjeKodu { get; set; }

        [DisplayName("Stok Kodu")]
        [Editable(false)]
        public string StokKodu { get; set; }

        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StokIsmi { get; set; }

        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal YuklenenMiktar { get; set; }

        [DisplayName("Birim - 1")]
        [Editable(false)]
        public string Birim { get; set; }

        [DisplayName("Miktar (KOLİ)")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal YuklenenMiktar2 { get; set; }

        [DisplayName("Miktar (BOX)")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal YuklenenMiktar6 { get; set; }

        /// <summary>
        /// Carries the parent row's MasrafKodu again; nothing here checks that the two match.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public string MasrafKodu { get; set; }

        [DisplayName("Cari Kodu")]
        [Editable(false)]
        public string FirmaKodu { get; set; }

        [DisplayName("Cari Adı")]
        [Editable(false)]
        public string Firma { get; set; }

        public string FaturaNo { get; set; }

        /// <summary>
        /// Amount for this stock line in DovizCinsi. It is independent of the parent's Tutar and
        /// Kur.
        /// </summary>
        [DisplayName("Mal / Hizmet Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Tutar { get; set; }
        

        [Editable(false)]
        public string DovizCinsi { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int DovizCinsiNo { get; set; }

    }

    /// <summary>
    /// İthalat Takip Modülü STOK Class 'ından Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_ITHALAT_YUKLEME]
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_STOK]
    /// </summary>
    public class REEL_ITHALAT_TAKIP_STOK
    {
        /// <summary>
        /// Unlike the cost and tax rows, this key has no Editable(false), so its metadata does not
        /// mark it read-only.
        /// </summary>
        [DisplayName("Guid")]
        [Display(Order = -1)]
        public Guid Id { get; set; }

        [Editable(false)]
        public int Sirano { get; set; }

        [DisplayName("Proje Kodu")]
        public string ProjeKodu { get; set; }

        [DisplayName("Stok Kodu")]
        public string StokKodu { get; set; }

        [DisplayName("Stok İsmi")]
        public string StokIsmi { get; set; }

        /// <summary>
        /// YuklenenMiktar and YuklemeMiktarı are two separately stored quantities; no code here
        /// derives one from the other.
        /// </summary>
        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal YuklenenMiktar { get; set; }

        [DisplayName("Yükleme Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal YuklemeMiktarı { get; set; }

        [DisplayName("Birim - 1")]
        public string Birim { get; set; }

        /// <summary>
        /// YuklenenMiktar2 and YuklenenMiktar6 are stored independently and are not converted from
        /// YuklenenMiktar.
        /// </summary>
        [DisplayName("Miktar (KOLİ)")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal YuklenenMiktar2 { get; set; }

        [DisplayName("Miktar (BOX)")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal YuklenenMiktar6 { get; set; }

        [DisplayName("GTIP")]
        public string GTIP { get; set; }

        /// <summary>
        /// Rates are plain decimals shown with a % caption, so 18 means 18 percent when displayed.
        /// Nothing in this class applies them to an amount.
        /// </summary>
        [DisplayName("Gümrük Vergisi %")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal GumrukVergisi { get; set; }

        [DisplayName("İlave Gümrük Var Mı ?")]
        public EvetHayir IlaveGumrukVarMi { get; set; }

        /// <summary>
        /// Not tied to IlaveGumrukVarMi in code, so a rate can be set while the flag is left at its
        /// default.
        /// </summary>
        [DisplayName("İlave Gümrük Vergisi %")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal IlaveGumrukOrani { get; set; }

        [DisplayName("KDV %")]
        public KDVORANLARI Kdv { get; set; }


        /// <summary>
        /// Starts empty. Each detail row carries its own GTIP and rate values, which may differ
        /// from this parent line's values.
        /// </summary>
        public List<REEL_ITHALAT_TAKIP_STOK_DETAY> StokDetay { get; set; } = new List<REEL_ITHALAT_TAKIP_STOK_DETAY> { };


    }

    /// <summary>
    /// Per-entry split of a stock line, with extra Guid references in adt_Id and OsrId. Its
    /// identity and quantity fields are Editable(false), while GTIP, the two rates and Kdv stay
    /// editable.
    /// </summary>
    public class REEL_ITHALAT_TAKIP_STOK_DETAY
    {
        [DisplayName("Guid")]
        [Display(Order = -1)]
        public Guid Id { get; set; }

        [DisplayName("Antrepo Guid")]
        [Display(Order = -1)]
        public Guid adt_Id { get; set; }

        [Editable(false)]
        public int Sirano { get; set; }

        [DisplayName("Osr Detay Guid")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid OsrId { get; set; }

        [DisplayName("Proje Kodu")]
        [Editable(false)]
        public string ProjeKodu { get; set; }

        [DisplayName("Stok Kodu")]
        [Editable(false)]
        public string StokKodu { get; set; }

        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StokIsmi { get; set; }

        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal YuklenenMiktar { get; set; }

        [DisplayName("Birim - 1")]
        [Editable(false)]
        public string Birim { get; set; }

        [DisplayName("Miktar (KOLİ)")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal YuklenenMiktar2 { get; set; }

        [DisplayName("Miktar (BOX)")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal YuklenenMiktar6 { get; set; }

        /// <summary>
        /// Shown read-only even though IlaveGumrukOrani below stays editable, so the rate can be
        /// changed without changing the flag.
        /// </summary>
        [DisplayName("İlave Gümrük Var Mı ?")]
        [Editable(false)]
        public EvetHayir IlaveGumrukVarMi { get; set; }

        [DisplayName("GTIP")]
        public string GTIP { get; set; }

        [DisplayName("Gümrük Vergisi %")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal GumrukVergisi { get; set; }

        [DisplayName("İlave Gümrük Vergisi %")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal IlaveGumrukOrani { get; set; }

        [DisplayName("KDV %")]
        public KDVORANLARI Kdv { get; set; }
    }

    /// <summary>
    /// İthalat Takip Modülü  Class 'undan Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_ITHALAT_TAKIP_TRANSITLER]
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_TRANSITLER]
    /// </summary>
    public class REEL_ITHALAT_TAKIP_TRANSITLER
    {
        /// <summary>
        /// Row key, shown read-only in metadata like Sirano.
        /// </summary>
        [DisplayName("Kayıt ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid TransitID { get; set; }

        [Editable(false)]
        public int Sirano { get; set; }

        /// <summary>
        /// Tarihi and VergiTarihi are nullable, so a transit row may leave either date empty.
        /// </summary>
        [DisplayName("Tarihi")]
        public DateTime? Tarihi { get; set; }

        [DisplayName("LR")]
        public string LR { get; set; }

        [DisplayName("MRN")]
        public string MRN { get; set; }

        [DisplayName("Plaka")]
        public string Plaka { get; set; }

        [DisplayName("Mühür No")]
        public string Mühür { get; set; }

        [DisplayName("Kap Adedi")]
        [DisplayFormat(DataFormatString = "N2")]
        public int KapAdedi { get; set; }

        [DisplayName("Brüt Agirlik")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal BrutAgirlik { get; set; }

        [DisplayName("Vergi Tarihi")]
        public DateTime? VergiTarihi { get; set; }

        [DisplayName("Seri")]
        public string Seri { get; set; }

        [DisplayName("Sira")]
        public string Sira { get; set; }

        /// <summary>
        /// Single stored amount with no currency or Kur field on this row.
        /// </summary>
        [DisplayName("Damga Vergisi")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal DamgaVergisi { get; set; }
    }

    /// <summary>
    /// İthalat Takip Modülü  Class 'undan Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_ITHALAT_TAKIP_VERGİLERİ]
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_VERGI]
    /// </summary>
    public class REEL_ITHALAT_TAKIP_VERGI
    {
        [DisplayName("Guid")]
        [Display(Order = -1)]
        [Editable(false)]
        public Guid Id { get; set; }

        [Editable(false)]
        public int Sirano { get; set; }

        /// <summary>
        /// Tax rows reuse the cost-row names MasrafKodu and Masraf under tax captions. They keep
        /// one Tutar with no Kur, so unlike REEL_ITHALAT_TAKIP_MASRAF no total or TL amount is
        /// derived.
        /// </summary>
        [Editable(false)]
        [DisplayName("Vergi Kodu")]
        public string MasrafKodu { get; set; }

        [Editable(false)]
        [DisplayName("Vergi")]
        public string Masraf { get; set; }

        [DisplayFormat(DataFormatString = "N2")]
        public decimal Tutar { get; set; }

        [Editable(false)]
        public string DovizCinsi { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int DovizCinsiNo { get; set; }
        public string Aciklama { get; set; }

    }
}
