/*
 * Flat record linking a Guid and two int ids to a product code, a consumption amount and a unit
 * number, with a processed flag and a count.
 */
using System;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class URUN_ALT_RECETELERI
    {
        public Guid Id { get; set; }
        public int SatirId { get; set; }
        public int RelatedId { get; set; }
        public string UrunKodu { get; set; }
        public decimal TuketimMiktari { get; set; }
        public int BirimNo { get; set; }
        public bool Islendi { get; set; }
        public int AltReceteSayisi { get; set; }
    }
}
