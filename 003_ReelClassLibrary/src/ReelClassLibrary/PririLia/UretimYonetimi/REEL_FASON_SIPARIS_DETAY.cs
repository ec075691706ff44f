/*
 * Line with a Guid key, StokKodu, StokIsmi and the decimals Miktar and TeslimMiktari.
 * REEL_FASON_SIPARIS_EVRAK lists these lines.
 */
using System;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class REEL_FASON_SIPARIS_DETAY
    {
        public Guid SiparisDetayID { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal Miktar { get; set; }
        public decimal TeslimMiktari { get; set; }
    }
}
