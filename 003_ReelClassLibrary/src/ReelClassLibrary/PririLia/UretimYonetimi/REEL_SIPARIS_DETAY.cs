/*
 * Same fields as REEL_FASON_SIPARIS_DETAY plus SthID. The two classes are separate, so a change to
 * one does not carry over to the other.
 */
using System;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class REEL_SIPARIS_DETAY
    {
        public Guid SiparisDetayID { get; set; }
        public Guid SthID { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal Miktar { get; set; }
        public decimal TeslimMiktari { get; set; }
    }
}
