/*
 * Holds one postal address as plain strings, with contact phone and personal and tax identifiers;
 * OrderDetailData uses it for both its shipping and billing address.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class AddressModel
    {
        public string address { get; set; }
        public string fullName { get; set; }
        public string city { get; set; }
        public string district { get; set; }
        public string neighborhood { get; set; }
        public string postalCode { get; set; }
        public string gsm { get; set; }
        public string tcId { get; set; }
        public string taxId { get; set; }
        public string taxHouse { get; set; }
    }

}
