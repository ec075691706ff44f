using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Numeric order and the numbered label prefixes differ. Gumruk is 40 but labelled "05", and
    /// Antrepo is 50 but labelled "04". Sorting by value and sorting by label give different
    /// orders.
    /// </summary>
    public enum OSRStatu
    {
        [Description("01-Yeni Sipariş")]
        YeniSiparis = 10,
        [Description("02-Üretimde")]
        Uretim = 20,
        [Description("03-Yolda")]
        Yolda = 30,
        [Description("05-Gümrükte")]
        Gumruk = 40,
        [Description("04-Antrepoda")]
        Antrepo = 50,
        [Description("06-Depoda")]
        Depo = 60,
        [Description("07-Sevkiyatta")]
        Sevkiyat = 70,
        [Description("10-Tamamlandı")]
        Tamamlandi = 100,
        /// <summary>
        /// Otomatik (110) sorts between Tamamlandi and Iptal and its label has no number prefix.
        /// </summary>
        [Description("Otomatik Kapatıldı")]
        Otomatik = 110,
        [Description("99-İptal")]
        Iptal = 200,
        // Statuses the order operation (108) and quality control (412) screens name; nothing gives their numbers,
        // so they follow Iptal, each its own number (108 keys a dictionary by value).
        DepodayaGitti,
        Acik,
        SiparisGirisiYapildi,
        SiparisOnaylandi,
        SoganYildirmaApplied,
        SoganYildirmaOnaylandi,
        UretimOnaylandi,
        UretimPlanlanacak,
        Kapali,
        devam,
        test,
        kontrol,
        ambalaj,
        test_red,
        yuklendi,
        red,
        otomatikkapatildi,
        // The screens name the members below; nothing in the code gives their stored numbers, so they
        // follow on from Iptal.
        OtomatikKapatildi,
        Silinmis,
        Yeni,
        TedarikciTeklifGirildi,
        KarOraniHesabaGonderildi,
        KarOraniOnaylandi,
        KarOraniReddedildi,
        FiyatOnayiBekleniyor,
        FiyatOnaylandi,
        ValtavoOlustu,
        ValtavoOnaylandi,
        TedarikciSiparisAcildi,
        TedarikciTeslimatGirisYapildi,
        TedarikciTeslimatKontrolEdildi,
        ProformaTeslimatGirisYapildi,
        ProformaTeslimatKontroluYapildi,
        GumrukCikisiYapildi,
        ValtavoTeslimEdildi,
        Kapandi,
        OtomatikKapatma,
        Kapatildi,
        IptalEdildi,
        UretimSiparisiAcildi,
        FizikiUretimBasladi,
        PlanlamaYapildi,
        KismiUretimYapildi,
        TamamlandiYurtdisiTeslimatUygun,
        KismiSevk,
        TamamlandiYurticiTeslimatUygun,
        SiparisKapatildi,
        SiparisVerildi,
        UrunHazir,
        UrunYuklendi,
        MalKabulTamamlandi,
        FaturaBelgeAlindi,
        MusteriyeUrunTeslimEdildi,
        MusteriIrsaliyeKesimdeSorunVar,
        Tamamlandı,
        SiparisIptal
    }
}
