/*
 * Groups FASON_GIRIS_DETAY lines under one StokKodu with two decimals, Miktar and HareketMiktari.
 * Details starts empty, and nothing here sums the lines into either decimal.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class FASON_GIRIS_OPERASYON
    {
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal Miktar { get; set; }
        public decimal HareketMiktari { get; set; }
        public List<FASON_GIRIS_DETAY> Details { get; set; } = new List<FASON_GIRIS_DETAY>();
    }
}
