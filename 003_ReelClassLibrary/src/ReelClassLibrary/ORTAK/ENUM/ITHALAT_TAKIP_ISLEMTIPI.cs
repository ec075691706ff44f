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

        // Kinds the customs operation screen (frm242Add) names and no member held; nothing gives
        // their stored numbers, so they follow the last member.
        [Description("Depo Sevk")]
        DEPO_SEVK,
        [Description("Seçimli Antrepoya Transit")]
        SECIMLI_ANTREPOYA_TRANSIT,
        [Description("Ülke İçi Transit")]
        ULKE_ICI_TRANSIT,

        // The same members under the names the screens and modules use.
        [Description("İthalat")]
        IMPORT = ithalat,
        [Description("Antrepo")]
        DOGRUDAN_ANTREPOYA = Antrepo
    }
}
