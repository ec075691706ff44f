/*
 * VAT rate choices keyed by a code, not by the rate. The numbers do not follow the percentages:
 * 10% is 6, 18% is 4 and 26% is 5.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum KDVORANLARI
    {
        [Description("YOK")]
        kdvyok = 0,
        [Description("K.D.V (%) 0")]
        kdv0 = 1,
        [Description("K.D.V (%) 1")]
        kdv1 = 2,
        [Description("K.D.V (%) 8")]
        kdv8 = 3,
        [Description("K.D.V (%) 10")]
        kdv10 = 6,
        [Description("K.D.V (%) 18")]
        kdv18 = 4,
        [Description("K.D.V (%) 20")]
        kdv20 = 7,
        [Description("K.D.V (%) 26")]
        kdv26 = 5
    }

}
