/*
 * Row with three integer counts and a decimal net_netsayisi, tagged with the sinav, oturum,
 * ogrenci, sdl and ders Guids. Nothing here derives the decimal from the counts.
 */
using System;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_SINAV_OGRENCI_NETLERI
    {
        public Guid net_guid { get; set; }
        public Guid net_sinavguid { get; set; }
        public Guid net_oturumguid { get; set; }
        public int oturum_no { get; set; }
        public Guid net_ogrenciguid { get; set; }
        public Guid net_sdlguid { get; set; }
        public Guid net_dersguid { get; set; }
        public int net_dogrusayisi { get; set; }
        public int net_yanlissayisi { get; set; }
        public int net_bossayisi { get; set; }
        public decimal net_netsayisi { get; set; }
    }
}
