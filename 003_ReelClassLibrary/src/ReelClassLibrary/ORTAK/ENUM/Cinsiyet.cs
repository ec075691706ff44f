/*
 * Gender choices; 0 is Undefined with an empty description and is the enum's default.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum Cinsiyet
    {
        [Description("")]
        Undefined = 0,
        [Description("Erkek")]
        Erkek = 1,
        [Description("Kadın")]
        Kadin = 2
    }
}
