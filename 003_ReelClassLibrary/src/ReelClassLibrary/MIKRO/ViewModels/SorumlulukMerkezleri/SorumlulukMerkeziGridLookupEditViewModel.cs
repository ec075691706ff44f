/*
 * Code-and-name pair for a grid lookup; unlike the sibling lookup rows, it has no Editable(false)
 * marks and no combined display text.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ViewModels.SorumlulukMerkezleri
{
    public class SorumlulukMerkeziGridLookupEditViewModel
    {
        [DisplayName("Srm. Kodu")]
        public string SrmKodu { get; set; }
        [DisplayName("Srm. Adı")]
        public string SrmAdi { get; set; }
    }
}
