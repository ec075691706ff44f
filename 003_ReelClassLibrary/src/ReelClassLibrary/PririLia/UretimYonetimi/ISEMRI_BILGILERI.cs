/*
 * Holds an IsemriKodu with a DateTime and five decimal quantities. KalanMiktar is stored, not
 * computed, so nothing here keeps it consistent with the others.
 */
using System;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class ISEMRI_BILGILERI
    {
        public string IsemriKodu { get; set; }
        public DateTime AktiflesmeTarihi { get; set; }
        public decimal PlanlananUretimMiktari { get; set; }
        public decimal UretilenMiktar { get; set; }
        public decimal CariSevkMiktari { get; set; }
        public decimal CariUretilenMiktar { get; set; }
        public decimal KalanMiktar { get; set; }
    }
}
