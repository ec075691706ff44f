using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.ENUM
{
    /// <summary>
    /// cevapanahtarındaki_sirayla (Ders) = 0 is the default heading.
    /// </summary>
    public enum OPTIK_FORM_BASLIK
    {
        [Description("Ders")]
        cevapanahtarındaki_sirayla = 00,
        [Description("Branş")]
        brans = 1
    }
}
