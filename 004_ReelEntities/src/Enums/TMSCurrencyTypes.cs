using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Currency code of the TMS tables (tinyint); the TMS screens write 0 for the national currency.
    /// </summary>
    public enum TMSCurrencyTypes
    {
        [Description("TL")]
        NationalCurrency = 0,
        // The same member under the name the TMS screens use.
        [Description("TL")]
        TRY = NationalCurrency
    }
}
