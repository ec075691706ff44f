/*
 * Ways an exam can be shown, each with a Description caption for display.
 */
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.ENUM
{
    public enum SINAV_GORUNTULEME_TIPI
    {
        /// <summary>
        /// 00 is plain 0, so HerDerseAitPdf is the enum's default value.
        /// </summary>
        [Description("Her Derse Ait Pdf")]
        HerDerseAitPdf = 00,
        [Description("Sınav Ait Pdf")]
        SınavAitPdf = 1,
        [Description("Soru Şeklinde")]
        SoruSeklinde = 2,
        [Description("Sanal Optik Form")]
        SanalOptikForm = 3
    }
}
