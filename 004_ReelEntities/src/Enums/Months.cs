/*
 * Numbers the months 1 to 12, so a value lines up with DateTime.Month (3 casts to Mart), with
 * Turkish labels and 0 for no selection.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum Months
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Ocak")]
        Ocak = 1,
        /// <summary>
        /// Member names drop Turkish letters (Subat, not Şubat) while the labels keep them.
        /// </summary>
        [Description("Şubat")]
        Subat = 2,
        [Description("Mart")]
        Mart = 3,
        [Description("Nisan")]
        Nisan = 4,
        [Description("Mayıs")]
        Mayis = 5,
        [Description("Haziran")]
        Haziran = 6,
        [Description("Temmuz")]
        Temmuz = 7,
        [Description("Ağustos")]
        Agustos = 8,
        [Description("Eylül")]
        Eylul = 9,
        [Description("Ekim")]
        Ekim = 10,
        [Description("Kasım")]
        Kasim = 11,
        [Description("Aralık")]
        Aralik = 12,

        // The same member under the names the screens use.
        [Description("Seçiniz..")]
        Null = Undefined,
        /// <summary>
        /// Null, Seçiniz and Undefined all equal 0, so (Months)0 compares equal to each of them.
        /// </summary>
        [Description("Seçiniz..")]
        Seçiniz = Undefined
    }
}
