/*
 * Row shape for a tax office lookup grid. The DisplayName attributes supply the Turkish column
 * captions, with # over the id column.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.TaxOfficeViewModels
{
    public class TaxOfficeGridLookupViewModel 
    {
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("Kod")]

        public string Code { get; set; }
        [DisplayName("Vergi Dairesi Adı")]

        public string Name { get; set; }
        [DisplayName("İl")]
        public string CityName  { get; set; }
    }
}
