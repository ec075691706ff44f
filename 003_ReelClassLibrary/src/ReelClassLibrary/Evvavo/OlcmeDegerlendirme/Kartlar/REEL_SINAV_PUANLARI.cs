/*
 * Row with a decimal puan_puan and an integer puan_genelsiralama, tied to other records by four
 * Guids. puantur_adi is a stored copy, not looked up from puantur_guid.
 */
using ReelClassLibrary.Evvavo.ENUM;
using System;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_SINAV_PUANLARI
    {
        public Guid puan_guid { get; set; }
        public Guid puan_sinavguid { get; set; }
        public Guid puan_ogrenciguid { get; set; }
        public decimal puan_puan { get; set; }
        public int puan_genelsiralama { get; set; }
        public string puantur_adi { get; set; }
        public Guid puantur_guid { get; set; }
        public Guid puan_oturumguid { get; set; }
    }
    
}
