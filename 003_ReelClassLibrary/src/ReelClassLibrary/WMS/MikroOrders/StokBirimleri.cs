/*
 * A stock unit for grid display: number, name, coefficient against a master unit, and barcode.
 */
using System.ComponentModel;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class StokBirimleri
    {
        [DisplayName("Birim No")]
        public int BirimNo { get; set; }
        [DisplayName("Birim Adı")]
        public string BirimAdi { get; set; }
        [DisplayName("Katsayı")]
        public decimal KatSayi { get; set; }
        [DisplayName("Master Birim Adı")]
        public string MasterBirimAdi { get; set; }
        /// <summary>
        /// Read-only: KatSayi 1250 with MasterBirimAdi "KG" gives "1,250 KG" in an English culture,
        /// since N0 rounds to no decimals and groups digits.
        /// </summary>
        [DisplayName("Katsayı")]
        public string KatsayiString { get { return KatSayi.ToString("N0") + " " + MasterBirimAdi; } }
        [DisplayName("Barkod")]
        public string Barkod { get; set; }
    }
}
