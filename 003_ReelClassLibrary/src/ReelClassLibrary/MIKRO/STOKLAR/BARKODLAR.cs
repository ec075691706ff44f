/*
 * Holds one barcode row for a stock item as plain settable properties. Each property's DisplayName
 * attribute supplies the caption that a view built from property descriptors shows for it. The
 * last three properties also carry a DataAnnotations Display order value.
 */
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class BARKODLAR
    {
        [System.ComponentModel.DisplayName("Barkodu")]
        public string Barkodu { get; set; }
        [System.ComponentModel.DisplayName("Parti Kodu")]
        public string partikodu { get; set; }
        /// <summary>
        /// This attribute applies to lotno despite the blank line after it. Because lotno is an
        /// int, an unset lot reads as 0, while the string fields stay null.
        /// </summary>
        [System.ComponentModel.DisplayName("Lot")]

        public int lotno { get; set; }
        [System.ComponentModel.DisplayName("Serino")]

        public string Serino { get; set; }
        [System.ComponentModel.DisplayName("Birim")]

        public string Birim { get; set; }
        [System.ComponentModel.DisplayName("MasterBarkod")]

        public bool MasterBarkod { get; set; }
        /// <summary>
        /// Display(Order = -1) gives an ordering value to consumers that read DataAnnotations
        /// metadata. Stokkodu, BarkodTipi and barbaglantipi all share this same value.
        /// </summary>
        [System.ComponentModel.DisplayName("Stokkodu")]
        [Display(Order = -1)]

        public string Stokkodu { get; set; }
        [System.ComponentModel.DisplayName("BarkodTipi")]
        [Display(Order = -1)]

        public string BarkodTipi { get; set; }
        [System.ComponentModel.DisplayName("barbaglantipi")]
        [Display(Order = -1)]

        public string barbaglantipi { get; set; }
    }
}
