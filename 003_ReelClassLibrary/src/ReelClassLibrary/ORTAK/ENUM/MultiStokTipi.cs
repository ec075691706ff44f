using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Type of a customer stock code row (MULTIKOD_TANIMLARI.mcod_tipi). The stock module saves the
    /// buyer-side code of a stock's accounting customer as muhasebe; MULTIKOD_TANIMLARI_MDL.Kaydet
    /// looks the row up by this type and writes new rows with type 0, so muhasebe is 0.
    /// </summary>
    public enum MultiStokTipi
    {
        [Description("Muhasebe")]
        muhasebe = 0
    }
}
