/*
 * One sdl_ row that refers to an oturum by number, Guid and name and to a ders by Guid and name.
 * It also holds an order number, a count, text fields and a REEL_ONLINE_SORULAR list.
 */
using ReelClassLibrary.Evvavo.Kartlar;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_SINAV_DERS_LISTESI
    {
        public Guid sdl_guid { get; set; }
        public int sdl_oturumno { get; set; }
        public Guid sdl_oturumguid { get; set; }
        public string sdl_oturumadi { get; set; }
        public int sdl_sirano { get; set; }
        /// <summary>
        /// sdl_sorusayisi is stored apart from sdl_sorulistesi, so it need not match that list's
        /// Count.
        /// </summary>
        public int sdl_sorusayisi { get; set; }
        public Guid sdl_dersguid { get; set; }
        public string sdl_aciklama { get; set; }
        public string sdl_dersadi { get; set; }
        public string sdl_httppath { get; set; }
        public List<REEL_ONLINE_SORULAR> sdl_sorulistesi { get; set; } = new List<REEL_ONLINE_SORULAR>();
    }
}
