namespace Reel.Entities.ViewModels.AddressViewModels
{
    /// <summary>
    /// A current account's invoice address with the address row it points at.
    /// </summary>
    public class InvoiceAddressSelectViewModel
    {
        public int InvoiceAddressId { get; set; }
        public int AddressId { get; set; }
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Description { get; set; }
        public string PostCode { get; set; }
    }
}
