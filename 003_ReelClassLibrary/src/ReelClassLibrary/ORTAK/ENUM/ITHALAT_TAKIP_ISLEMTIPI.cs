using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Implicit values: Aktarma is 0, Antrepo is 1 and ithalat is 2.
    /// </summary>
    public enum ITHALAT_TAKIP_ISLEMTIPI 
    {
        [Description("Aktarma")]
        Aktarma,
        [Description("Antrepo")]
        Antrepo,
        [Description("İthalat")]
        ithalat,

        // The same members under the names the screens and modules use.
        [Description("İthalat")]
        IMPORT = ithalat
    }
}
