/*
 * Holds code, group, product, amount and unit fields, each captioned through DisplayName for
 * display.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class GEKAPLAR
    {
        [System.ComponentModel.DisplayName("Kod")]
        public string gp_kod { get; set; }
        [System.ComponentModel.DisplayName("Grup")]
        public string gp_grup { get; set; }
        [System.ComponentModel.DisplayName("Ürün")]
        public string gp_urun { get; set; }
        /// <summary>
        /// The amount is a non-nullable decimal, so a missing value reads as 0 rather than null.
        /// </summary>
        [System.ComponentModel.DisplayName("Tutar")]
        public decimal gp_tutar { get; set; }
        [System.ComponentModel.DisplayName("Birim")]
        public string gp_birim { get; set; }
    }
}
