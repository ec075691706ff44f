using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// The explicit values 0 to 3 are stored line kinds.
    /// </summary>
    public enum SIPARISSATIRCINS
    {
        [Description("Stok")]
        Stok = 0,
        [Description("Hizmet")]
        Hizmet = 1,
        [Description("Masraf")]
        Masraf = 2,
        [Description("Demirbaş")]
        Demirbas = 3,

        // The same members under the names the screens and modules use.
        [Description("Stok")]
        STOK = Stok,
        [Description("Stok")]
        stok = Stok,
        [Description("Hizmet")]
        HIZMET = Hizmet,
        [Description("Masraf")]
        MASRAF = Masraf,
        [Description("Demirbaş")]
        DEMIRBAS = Demirbas,
        [Description("Hizmet")]
        ALINANSATIS = Hizmet,
        [Description("Masraf")]
        ALINANHIZMETLER = Masraf,

        // Line kinds the proforma order module names and nothing numbers; they follow the last.
        CARIHRK = 4,
        MAMULREC = 5,
        SERVIS = 6,
        [Description("Stok")]
        NORMAL = Stok,
        [Description("Stok")]
        Satir = Stok,
        // Grid rows that are not stored lines: a description line, a subtotal, a grand total
        // and an empty line; numbered after the kinds above.
        [Description("Açıklama")]
        Aciklama = 7,
        [Description("Ara Toplam")]
        AltToplam = 8,
        [Description("Genel Toplam")]
        GenelToplam = 9,
        [Description("Boş")]
        Bos = 10,
        [Description("Açıklama")]
        ACIKLAMA = Aciklama,
        [Description("Açıklama")]
        AciklamaSatiri = Aciklama,
        [Description("Ara Toplam")]
        ALTTOPLAM = AltToplam,
        [Description("Genel Toplam")]
        GENELTOPLAM = GenelToplam
    }
}
