/*
 * Row model for a driver selection grid, holding id, citizen number, names, phone, email and
 * reference details, each marked Editable(false).
 */
#region Using
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion
namespace Reel.Entities.Dtos.Drivers
{
    public class DriverGridSelectDto
    {
        /// <summary>
        /// DriverId, FirstName and LastName carry Display(Order = -1); the other columns do not.
        /// </summary>
        [DisplayName("DriverId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DriverId { get; set; }

        [DisplayName("TCKN")]
        [Editable(false)]
        public string CitizenNumber { get; set; }

        [DisplayName("Ad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string FirstName { get; set; }

        [DisplayName("Soyad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string LastName { get; set; }

        /// <summary>
        /// FullName has no setter and is rebuilt on each read as FirstName, a space, then LastName.
        /// A null part counts as empty, so a null first name and last name X give " X" with a
        /// leading space.
        /// </summary>
        [DisplayName("Ad Soyad")]
        [Editable(false)]
        public string FullName { get { return FirstName +" "+ LastName; } }

        [DisplayName("Telefon Numarası")]
        [Editable(false)]
        public string PhoneNumber { get; set; }

        [DisplayName("Email")]
        [Editable(false)]
        public string EmailAdress { get; set; }

        [DisplayName("Referans")]
        [Editable(false)]
        public string ReferenceTitle { get; set; }

        [DisplayName("Referans Telefon")]
        [Editable(false)]
        public string ReferenceNumber { get; set; }

    }
}
