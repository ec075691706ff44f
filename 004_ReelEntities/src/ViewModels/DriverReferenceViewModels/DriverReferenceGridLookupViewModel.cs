/*
 * A row shape for a driver-reference lookup grid, showing the id, the first and last name and the
 * phone number, each with a caption.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.DriverReferenceViewModels
{
    public class DriverReferenceGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Adı")]
        public string FirsName { get; set; }

        [DisplayName("Soyad")]
        public string LastName { get; set; }

        [DisplayName("Telefon")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// FullName is a stored property, not built from the two name parts, so whoever fills the
        /// row must set it. It carries Display Order -1.
        /// </summary>
        [DisplayName("FullName")]
        [Display(Order = -1)]
        public string FullName { get; set; }
    }
}
