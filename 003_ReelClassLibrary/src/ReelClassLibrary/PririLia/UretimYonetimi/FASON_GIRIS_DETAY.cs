/*
 * One detail line with the StokKodu, StokIsmi and IsemriKodu strings, a decimal Miktar, three Guid
 * references and a DateTime. FASON_GIRIS_OPERASYON collects these lines in its Details list.
 */
using System;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class FASON_GIRIS_DETAY
    {
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public string IsemriKodu { get; set; }
        public decimal Miktar { get; set; }
        public System.Guid StokHareketleriID { get; set; }
        public System.Guid SiparisDetayID { get; set; }
        public System.Guid SiparisDetaySTHID { get; set; }
        public DateTime Tarih { get; set; }
    }
}
