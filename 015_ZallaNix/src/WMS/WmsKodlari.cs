using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using TeldaRia;

namespace ZallaNix.WMS
{
    // Lists that the WMS modules name under another name than the list that holds the same codes;
    // each member takes that list's value, so the number written to the table is the same.

    /// <summary>
    /// lsh_harekettipi of a location movement (TeldaRia.enumarations.LokasyonHareketleriHarekettipleri).
    /// </summary>
    public enum LokasyonHareketTipi
    {
        GIRIS = enumarations.LokasyonHareketleriHarekettipleri.giris,
        CIKIS = enumarations.LokasyonHareketleriHarekettipleri.cikis,
    }

    public enum LokasyonEvrakTipi
    {
        // A pallet put into its waiting location when it is printed, with no document.
        KAYITSIZ = enumarations.LokasyonHareketleriEvraktipleri.paletekleme,
        SATIN_ALMA = enumarations.LokasyonHareketleriEvraktipleri.GirisIrsaliyesi,
    }

    public enum LokasyonHareketleriHareketTipi
    {
        Cikis = enumarations.LokasyonHareketleriHarekettipleri.cikis,
    }

    public enum LOKASYONHARTIPI
    {
        GIRIS = enumarations.LokasyonHareketleriHarekettipleri.giris,
    }

    public enum ReelLokasyonHareketTipi
    {
        giris = enumarations.LokasyonHareketleriHarekettipleri.giris,
        cikis = enumarations.LokasyonHareketleriHarekettipleri.cikis,
    }

    public enum HareketTipi
    {
        Giris = enumarations.LokasyonHareketleriHarekettipleri.giris,
        Cikis = enumarations.LokasyonHareketleriHarekettipleri.cikis,
        // sth_normal_iade of a stock line, which the planning module reads under the same name.
        Normal = enumarations.NormalIade.Normal,
    }

    /// <summary>
    /// lsh_harekettipi of a shelf correction: a decrease goes out as consumption, an increase comes in.
    /// </summary>
    public enum E_LOKASYONHAREKETTIPI
    {
        ITHALAT = enumarations.LokasyonHareketleriHarekettipleri.giris,
        SARF = enumarations.LokasyonHareketleriHarekettipleri.cikis,
    }

    /// <summary>
    /// lsh_evraktipi of a location movement (TeldaRia.enumarations.LokasyonHareketleriEvraktipleri):
    /// picking, shipping and warehouse transfers write the transfer code (6), as the other picking
    /// modules write it as a number.
    /// </summary>
    public enum PaletHareketEvrakTur
    {
        Depolar_Arasi_Sevk_irsaliyesi = enumarations.LokasyonHareketleriEvraktipleri.Transfer,
    }

    public enum RaporEvrakTipi
    {
        DepolarArasiNakliye = enumarations.LokasyonHareketleriEvraktipleri.Transfer,
    }

    public enum EvrakTip
    {
        UrunSayim = enumarations.LokasyonHareketleriEvraktipleri.sayim,
        SiparisEvragiToplama = enumarations.LokasyonHareketleriEvraktipleri.Transfer,
    }

    public static class ReelLokasyonHareketEvrakTip
    {
        public const int SevkIrsaliyesi = (int)enumarations.LokasyonHareketleriEvraktipleri.Transfer;
    }

    /// <summary>
    /// Menu numbers of the modules, under which their settings are read.
    /// </summary>
    public enum Module
    {
        _408_Toplama = 408,
    }

    /// <summary>
    /// sth_normal_iade of a stock line.
    /// </summary>
    public enum STOKHAREKET_NORMALIADE
    {
        NORMAL = enumarations.NormalIade.Normal,
    }

    /// <summary>
    /// durum of REEL_TOPLANANSIPARISLER: 0 not started, 1 collected, 2 being collected, as the
    /// picking modules write it in their SQL.
    /// </summary>
    public enum TOPLANANSIPARISLER_durum
    {
        Toplanmaya_Baslanmadı = 0,
        Toplaniyor = 2,
    }

    /// <summary>
    /// Statu of a vehicle plan (MikroVehiclePlanningStatus): a new plan is open, waiting.
    /// </summary>
    public enum StatusEnum
    {
        Acik = MikroVehiclePlanningStatus.Waiting,
    }

    // sth_* codes of a stock line made by a count, written to the byte columns as they are.
    public static class STOK_FATIRS_Tip
    {
        public const byte STOK_FATIRS_Tip_GIRIS = (byte)STOKHAREKETTIP.GIRIS;
    }

    public static class STOK_FATIRS_cins
    {
        public const byte STOK_FATIRS_Cins_Kayit = (byte)STOKHAREKET_CINS.Sayım;
    }

    public static class STOK_FATIRS_normal_iade
    {
        public const byte STOK_FATIRS_normal_iade_Normal = (byte)enumarations.NormalIade.Normal;
    }

    public static class STOK_FATIRS_evraktip
    {
        public const byte STOK_FATIRS_evraktip_Sayim = (byte)STOKHAREKET_EVRAKTIP.DepoGirisFisi;
    }

    // sth_* codes of the outgoing note the planning module writes: the same note the other
    // modules write with sth_tip 1, sth_cins 0, no currency and account group 0, and look up
    // with sth_evraktip 1 and sth_tip 1.
    public enum eIrsaliyeTipi
    {
        perakendecohal = STOKHAREKETTIP.CIKIS,
    }

    public enum IrsaliyeCinsi
    {
        Normal = STOKHAREKET_CINS.Toptan,
    }

    public enum DovizTipi
    {
        Dovizsiz = 0,
    }

    public enum CariTipi
    {
        LYKurus = 0,
        // sth_cari_cinsi of a customer line.
        Musteri = 0,
    }

    /// <summary>
    /// Group under which the planning module reads its pallet depot setting: none, as every other
    /// setting read names.
    /// </summary>
    public static class TipList
    {
        public const int Palet = 0;
    }

    // Codes the boxing module writes to the outgoing note, its e-despatch details and its
    // description row, with the values the other modules write to the same columns.

    /// <summary>
    /// File ids of the rows written (TeldaRia.enumarations.tabloFileId, and 614 for the
    /// e-despatch details, as the other modules write eir_fileid).
    /// </summary>
    public enum PlugInType
    {
        Mikrosth = enumarations.tabloFileId.STOK_HAREKETLERI,
        SatisIrsaliyesi = enumarations.tabloFileId.EVRAK_ACIKLAMALARI,
        Eİrsaliye = 614,
    }

    public static class StokHareketTipi
    {
        public const byte Cikis = (byte)STOKHAREKETTIP.CIKIS;
    }

    public static class StokIslemTipi
    {
        public const byte Normal = (byte)enumarations.NormalIade.Normal;
    }

    public static class StokHareketEvrakTip
    {
        public const byte Irsaliye = (byte)STOKHAREKET_EVRAKTIP.CikisIrsaliyesi;
    }

    public static class FaturaAltTipi
    {
        public const byte NormalSatis = (byte)STOKHAREKET_CINS.Toptan;
    }

    public enum OTVTipi
    {
        OTVYok = OTVListeNo.Yok,
    }

    /// <summary>
    /// sth_disticaret_turu of an export line: 2, as the accounting module reads an export line.
    /// </summary>
    public enum DisticaretTuru
    {
        ihracat = 2,
    }

    /// <summary>
    /// sth_birim_pntr of a boxed line: the quantity is counted in the main unit, whose weight
    /// the line carries.
    /// </summary>
    public enum BirimFiyatTipleri
    {
        Koli = 1,
    }

    public enum EİrsaliyeEvrakTipi
    {
        Irsaliye = 1,
    }

    public enum EİrsaliyeTipi
    {
        BirlikteTasimaBelgesi = 3,
    }

    public enum EİrsaliyeBasim
    {
        Elektronik = 1,
    }

    public enum PazaryeriSiparisAktarimTipi
    {
        Hepsiburada = enumarations.Pazaryerleri.Hepsiburada,
    }
}
