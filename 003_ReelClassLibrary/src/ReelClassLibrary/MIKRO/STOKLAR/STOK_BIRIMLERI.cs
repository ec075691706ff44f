/*
 * A stock unit for grid display: its unit number, name and coefficient, each with a DisplayName
 * column caption.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_BIRIMLERI
    {
        [System.ComponentModel.DisplayName("Birim No")]
        public int birimno { get; set; }
        [System.ComponentModel.DisplayName("Birim Adı")]
        public string birimadi { get; set; }
        [System.ComponentModel.DisplayName("Katsayı")]
        public decimal katsayi { get; set; }
    }
}
