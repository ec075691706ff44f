/*
 * A read-only lookup row for stock brands, with id, logo thumbnail bytes, code, name and owner
 * display name. Every field is marked Editable(false) and has a caption. Only Id also carries
 * Display(Order = -1).
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockBrandViewModels
{
    public class StockBrandGridLookupViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }

        /// <summary>
        /// LogoThumb is a raw byte array, and turning it into an image is left to the consumer.
        /// </summary>
        [DisplayName("Marka Logosu")]
        [Editable(false)]
        public byte[] LogoThumb { get; set; }

        [DisplayName("Marka Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Marka İsmi")]
        [Editable(false)]
        public string Name { get; set; }

        [DisplayName("Marka Sahibi")]
        [Editable(false)]
        public string StockBrandCompanyDisplayName { get; set; }

    }
}
