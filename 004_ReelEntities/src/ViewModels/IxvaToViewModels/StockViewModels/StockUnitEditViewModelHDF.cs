/*
 * Editable row for one stock unit: number, name, coefficient, automatic barcode choice and barcode
 * number, with hidden Id and BarkodGuid. The coefficient appears twice, as editable text
 * KatsayiString and as a hidden nullable decimal Katsayi. Nothing in the class converts between
 * them, so code that reads one must fill or parse the other.
 */
using Reel.Entities.Enums;
using Reel.Entities.Enums.Mikro;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels
{
    public class StockUnitEditViewModelHDF 
    {
        
        [DisplayName("Id")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("BarkodGuid")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid? BarkodGuid { get; set; }

        [DisplayName("Birim No")]
        [Editable(false)]
        public int BirimNo { get; set; }

        [DisplayName("Birim Adı")]
        public string BirimAdi { get; set; }

        [DisplayName("Katsayı")]
        public string KatsayiString { get; set; }

        [DisplayName("Katsayı")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal? Katsayi { get; set; }

        [DisplayName("Barkod Oluşturma")]
        public YesNoTypes OtomatikBarkod { get; set; }

        [DisplayName("Barkod Numarası")]
        public string BarkodNo { get; set; }
    }
}
