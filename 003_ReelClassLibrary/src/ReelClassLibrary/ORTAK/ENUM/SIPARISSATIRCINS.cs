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
        Demirbas = 3
    }
}
