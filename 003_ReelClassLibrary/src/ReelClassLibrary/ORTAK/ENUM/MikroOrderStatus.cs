using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Status of a WMS order record; a new record is open (10), as a new proforma order is.
    /// </summary>
    public enum MikroOrderStatus
    {
        [Description("Kayıt Açık")]
        KAYIT_ACIK = 10,
    }
}
