/*
 * A stock unit with its coefficient, weights, package dimensions and barcode settings, each
 * captioned by DisplayName for grid columns.
 */
using System.ComponentModel;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_BIRIMLERI_DETAYLI
    {
        [DisplayName("Birim No")]
        public int birimno { get; set; }
        [DisplayName("Birim Adı")]
        public string birimadi { get; set; }
        /// <summary>
        /// Shares the caption "Katsayı" with katsayi below; this string is set on its own, and
        /// nothing here derives it from the number.
        /// </summary>
        [DisplayName("Katsayı")]
        public string katsayiString { get; set; }
        [DisplayName("Katsayı")]
        public decimal katsayi { get; set; }

        /// <summary>
        /// Weights are in kilograms and the dimensions below are in millimetres, as their captions
        /// state.
        /// </summary>
        [DisplayName("Net Ağırlık (Kg)")]
        public decimal agirlik { get; set; }
        [DisplayName("Dara (Kg)")]
        public decimal dara { get; set; }
        [DisplayName("En (mm)")]
        public decimal en { get; set; }
        [DisplayName("Boy (mm)")]
        public decimal boy { get; set; }
        [DisplayName("Yükseklik (mm)")]
        public decimal yukseklik { get; set; }
        [DisplayName("Otomatik Barkod")]
        public ReelClassLibrary.ORTAK.ENUM.EvetHayir OtomatikBarkod { get; set; }
        [DisplayName("Barkod Numarası")]
        public string BarkodNo { get; set; }
    }
}
