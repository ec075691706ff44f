/*
 * Shared enumerations for delivery terms, social benefits, kinship degrees, wage types and
 * transport modes. Most carry display text in a DescriptionAttribute and start with Undefined at
 * zero, so an unset field reads as undefined. Two of them give extra names to existing values, so
 * callers using different spellings get the same number.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum TESLIMSEKLI
    {
        /// <summary>
        /// Members count up from CFR at 0 to FOB at 12. DAP is pinned to 15 and DPU follows at 16,
        /// so 13 and 14 name no member. Inserting a member before FOB would shift stored numbers.
        /// </summary>
        CFR, CIF, CIP, CPT, DAF, DDP, DDU, DEQ, DES, EXW, FAS, FCA, FOB, DAP = 15, DPU
    }
    /// <summary>
    /// CocukYardimi and ArtanCocukYardimi are aliases for 2 and 1, so turning such a value back
    /// into a name may give either spelling; compare values, not names.
    /// </summary>
    public enum SosyalYardimlar
    {
        [Description("")]
        Undefined = 0,
        [Description("6 Yaşındak Küçük Çocuk Yardımı")]
        Cocuk6YasindanKucuk = 1,
        [Description("6 Yaşındak Büyük Çocuk Yardımı")]
        Cocuk6YasindanBuyuk = 2,
        [Description("Aile Yardımı")]
        AileYardimi = 3,
        [Description("Eğitim Hizmet Tazminatı")]
        EgitimHizmetTazminati = 4,
        [Description("Eğitim Öğretim Hazırlık Ödeneği")]
        EgitimOgretimHazirlikOdenegi = 5,

        // The payroll cost module's names: the child benefit is the one for a child over 6, the
        // increased one that for a child under 6.
        [Description("6 Yaşındak Büyük Çocuk Yardımı")]
        CocukYardimi = Cocuk6YasindanBuyuk,
        [Description("6 Yaşındak Küçük Çocuk Yardımı")]
        ArtanCocukYardimi = Cocuk6YasindanKucuk,
    }
    public enum YakinlikDerecesi
    {
        [Description("")]
        Undefined = 0,
        [Description("Eşi")]
        Esi = 1,
        [Description("Çocuğu")]
        Cocugu = 2,
        [Description("Annesi")]
        Annesi = 3,
        [Description("Babası")]
        Babasi = 4,
    }
    public enum UcretTipleri
    {
        [Description("")]
        Undefined = 0,
        [Description("Aylık")]
        Aylik = 1,
        [Description("Saatlik")]
        Saatlik = 2,
        [Description("Günlük")]
        Gunluk = 3,
    }
    public enum TasimaSekli
    {
        [Description("")]
        Undefined = 0,
        [Description("Deniz")]
        Deniz = 1,
        [Description("Kara")]
        Kara = 2,

        // The same members under the names the screens and modules use.
        [Description("Deniz")]
        DENIZ = Deniz,
        [Description("Deniz")]
        DENIZYOLU = Deniz,
        [Description("Kara")]
        KARA = Kara,
        [Description("Kara")]
        KARAYOLU = Kara,
        [Description("Kara")]
        KaraYolu = Kara,
        [Description("Kara")]
        karayolu = Kara
    }

}
