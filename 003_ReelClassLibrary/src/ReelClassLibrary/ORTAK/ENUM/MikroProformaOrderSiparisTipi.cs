using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Type of a WMS order; purchase orders are type 1, as proforma orders are saved.
    /// </summary>
    public enum MikroProformaOrderSiparisTipi
    {
        [Description("Satın Alma")]
        SATIN_ALMA = 1,
    }
}
