using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Unit numbers of a stock card's units: the carton unit is unit 3 (the stock card screens add
    /// it as BirimNo 3, "KARTON").
    /// </summary>
    public enum BirimTipleri
    {
        [Description("KARTON")]
        Karton = 3
    }
}
