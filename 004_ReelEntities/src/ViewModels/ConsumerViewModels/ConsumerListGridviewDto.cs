/*
 * Flattened consumer-and-address row for a list grid. It combines the title and phone numbers with
 * the address id, province and district ids and names, and the address text. Every property is
 * Editable(false). The id columns carry Display Order -1, and the matching name columns do not.
 */
using Reel.Entities.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.ConsumerViewModels
{
    public class ConsumerListGridviewDto
    {
        [DisplayName("Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("Ünvan")]
        [Editable(false)]
        public string Title { get; set; }

        [DisplayName("Cep Telefonu")]
        [Editable(false)]
        public string MobileNumber { get; set; }

        [DisplayName("Telefon Numarası")]
        [Editable(false)]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// ConsumerAddressId is a non-nullable int, while CityId and CountyId are nullable, so a
        /// row always has an address id value but may lack city and county ids.
        /// </summary>
        [DisplayName("Adres Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ConsumerAddressId { get; set; }

        [DisplayName("İl Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public int? CityId { get; set; }

        [DisplayName("İl")]
        [Editable(false)]
        public string CityName { get; set; }

        [DisplayName("İlçe Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public int? CountyId { get; set; }

        [DisplayName("İlçe")]
        [Editable(false)]
        public string CountyName { get; set; }

        [DisplayName("Adres")]
        [Editable(false)]
        public string Description { get; set; }
    }
}
