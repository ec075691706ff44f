using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// lsh_evraktipi of a location movement made by a stock document: the code of the same
    /// document in the location movement list (CikisIrsaliyesi, 5, as the boxing modules write it).
    /// </summary>
    public enum StokHareketEvrakTipField
    {
        [Description("Satış İrsaliyesi")]
        StokHareketEvrakTip__SatisIrsaliyesi = 5,
    }
}
