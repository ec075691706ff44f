using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.ENUM
{
    /// <summary>
    /// Ders = 0 is the default heading.
    /// </summary>
    public enum OPTIK_FORM_BASLIK
    {
        [Description("Ders")]
        Ders = 00,
        [Description("Branş")]
        Brans = 1
    }
}
