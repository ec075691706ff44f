/*
 * One variant row: variant number, two numeric keys with their text, barcode and unit. BedenNo and
 * RenkNo get Display(Order = -1) and no DisplayName, while their text counterparts Beden and Renk
 * carry captions.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_VARYANTLARI
    {
        [DisplayName("Varyant No")]
        public int VaryantNo { get; set; }
        [Display(Order = -1)]
        public int BedenNo { get; set; }
        [DisplayName("Beden")]
        public string Beden { get; set; }
        [Display(Order = -1)]
        public int RenkNo { get; set; }
        [DisplayName("Renk")]
        public string Renk { get; set; }
        [DisplayName("Barkod Numarası")]
        public string BarkodNo { get; set; }
        [DisplayName("Birim No")]
        public int birimno { get; set; }
        [DisplayName("Birim Adı")]
        public string birimadi { get; set; }
    }
}
