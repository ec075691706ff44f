/*
 * Consumer lookup row holding an id and a first and last name, each shown under its own Turkish
 * caption.
 */
using System.ComponentModel;

namespace Reel.Entities.ViewModels.ConsumerViewModels
{
    public class ConsumerGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("Tedarikçi Adı")]
        public string FirstName { get; set; }

        [DisplayName("Tedarikçi Soyadı")]
        public string LastName { get; set; }
    }
}
