using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum OTVListeNo
    {
        /// <summary>
        /// Yok has no Description, so code that reads descriptions gets no text for it.
        /// </summary>
        Yok = 0,

        [Description("ÖTV 1.LİSTE")]
        OTVLISTE1 = 1,

        [Description("ÖTV 2.LİSTE")]
        OTVLISTE2 = 2,

        [Description("ÖTV 3.LİSTE")]
        OTVLISTE3 = 3,

        [Description("ÖTV 4.LİSTE")]
        OTVLISTE4 = 4,

        /// <summary>
        /// 3A, 3B and 3C continue after list 4 as values 5 to 7, so they are not next to list 3
        /// numerically.
        /// </summary>
        [Description("ÖTV 3A LİSTE")]
        OTVLISTE3A = 5,

        [Description("ÖTV 3B LİSTE")]
        OTVLISTE3B = 6,

        [Description("ÖTV 3C LİSTE")]
        OTVLISTE3C = 7,

        // The lists the order modules name and nothing numbers; they follow the last.
        MENUKARTI = 8,
        OTV = 9,
        OZELLISTE = 10

    }
}
