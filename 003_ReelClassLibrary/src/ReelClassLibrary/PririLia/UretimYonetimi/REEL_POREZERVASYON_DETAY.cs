/*
 * One line with its own Guid, SipGuid, UrunKodu, UrunIsmi, PONumarasi and the decimals KalanMiktar
 * and PlanlananMiktar. Nothing here limits PlanlananMiktar to KalanMiktar.
 */
using System;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class REEL_POREZERVASYON_DETAY
    {
        public Guid RezervDetayID { get; set; }
        public Guid SipGuid { get; set; }
        public string UrunKodu { get; set; }
        public string UrunIsmi { get; set; }
        public string PONumarasi { get; set; }
        public decimal KalanMiktar { get; set; }
        public decimal PlanlananMiktar { get; set; }
    }
}
