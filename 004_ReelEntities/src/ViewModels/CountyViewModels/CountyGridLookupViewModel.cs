/*
 * County lookup row: a numeric Id captioned "#" and the district name, with no other columns.
 */
using System.ComponentModel;

namespace Reel.Entities.ViewModels.CountyViewModels
{
    public class CountyGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("İlçe Adı")]
        public string Name { get; set; }
    }
}
