/*
 * Two-column city lookup row: a numeric Id captioned "#" and the province name.
 */
using System.ComponentModel;

namespace Reel.Entities.ViewModels.CityViewModels
{
    public class CityGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("İl Adı")]
        public string Name { get; set; }
    }
}
