/*
 * Container of one REEL_PUAN_TURLERI header and four lists of related rows. Every member starts as
 * a new object, so a fresh instance needs no null checks before it is filled.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_PUAN_TURLERI_EVRAK
    {
        /// <summary>
        /// Each container gets its own new REEL_PUAN_TURLERI instance rather than null.
        /// </summary>
        public REEL_PUAN_TURLERI evrak { get; set; } = new REEL_PUAN_TURLERI();
        public List<REEL_PUAN_TURLERI_DETAY> data { get; set; } = new List<REEL_PUAN_TURLERI_DETAY>();

        public List<REEL_PUAN_OTURUM_YUZDELERI> puanoturum { get; set; } = new List<REEL_PUAN_OTURUM_YUZDELERI>();
        public List<REEL_PUAN_OTURUM_TURLERI> puantur { get; set; } = new List<REEL_PUAN_OTURUM_TURLERI>();
        public List<REEL_PUAN_OTURUM_DETAY> puanoturumdty { get; set; } = new List<REEL_PUAN_OTURUM_DETAY>();
    }
}
