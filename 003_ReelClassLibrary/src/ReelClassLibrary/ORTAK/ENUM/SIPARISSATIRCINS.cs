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
        SERVIS = 6
    }
}
