/*
 * Row shape for a recommendation lookup grid, with DisplayName giving each column its caption; it
 * does not implement IViewModel.
 */
using System.ComponentModel;

namespace Reel.Entities.ViewModels.RecommendationViewModels
{
    public class RecommendationGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Adı")]
        public string FirstName { get; set; }

        [DisplayName("Soyad")]
        public string LastName { get; set; }

        [DisplayName("Telefon")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// FullName is set by callers, not built from FirstName and LastName here.
        /// </summary>
        [DisplayName("FullName")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public string FullName { get; set; }
    }
}
