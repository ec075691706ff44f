using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Numbers do not follow workflow order: Tamamlandi is 7 but Depoda is 8, so greater-than
    /// checks do not mean later steps.
    /// </summary>
    public enum TechnicalServiceStatuTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("ARIZA KABUL")]
        ArizaKabul = 1,
        [Description("PARÇA BEKLİYOR")]
        ParcaBekliyor = 2,
        [Description("İADE EDİLDİ")]
        IadeEdildi = 3,
        [Description("SERVİSE ALINDI")]
        ServiseAlindi = 4,
        [Description("DIŞ SERVİSTE")]
        DisServiste = 5,
        [Description("FABRİKA DEĞİŞİM BEKLENİYOR")]
        FabrikaDegisimBekleniyor = 6,
        [Description("TAMAMLANDI")]
        Tamamlandi = 7,
        [Description("DEPODA")]
        Depoda = 8,
        // The state a new work order starts in, under the name the work order screen uses.
        [Description("ARIZA KABUL")]
        Waiting = ArizaKabul
    }
}
