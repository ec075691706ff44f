using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// AlinanSiparis is 0 and VerilenSiparis is 1.
    /// </summary>
    public enum SIPARISTIPI
    {
        [Description("Alınan Sipariş")]
        AlinanSiparis = 0,
        [Description("Verilen Sipariş")]
        VerilenSiparis = 1
    }
}
