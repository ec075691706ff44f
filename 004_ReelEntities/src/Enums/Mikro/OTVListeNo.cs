/*
 * Numbers the ÖTV lists an item can fall under, with zero meaning none.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums.Mikro
{
    public enum OTVListeNo
    {
        [Description("Yok")]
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
        /// The lettered 3A, 3B and 3C lists take 5 to 7, after list 4, so numeric order is not
        /// label order.
        /// </summary>
        [Description("ÖTV 3A LİSTE")]
        OTVLISTE3A = 5,
        [Description("ÖTV 3B LİSTE")]
        OTVLISTE3B = 6,
        [Description("ÖTV 3C LİSTE")]
        OTVLISTE3C = 7
    }
}
