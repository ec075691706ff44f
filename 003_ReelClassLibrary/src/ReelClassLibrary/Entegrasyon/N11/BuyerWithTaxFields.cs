/*
 * Describes the buyer of an order with identity and tax fields; DisplayName attributes give
 * Turkish labels to any UI that reads them, and id is a non-nullable long.
 */
using System.ComponentModel;

namespace ReelClassLibrary.Entegrasyon.N11
{
    public class BuyerWithTaxFields
    {
        [DisplayName("Siparişi Veren Alıcı N11 ID")]
        public long id { get; set; }
        [DisplayName("Siparişi Veren Adı")]
        public string fullName { get; set; }
        [DisplayName("Vergi Numarası")]
        public string taxId { get; set; }
        [DisplayName("Vergi Dairesi")]
        public string taxOffice { get; set; }
        [DisplayName("Email")]
        public string email { get; set; }
        [DisplayName("TC")]
        public string tcId { get; set; }
    }
}
