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
}
