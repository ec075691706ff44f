namespace Reel.Entities.Dtos.EDocumentConnectors
{
    /// <summary>
    /// An address of a taxpayer as the e-invoice user lookup returns it, with its tax office.
    /// </summary>
    public class CompanyAdres
    {
        public string AddressTypeDescription { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string TaxSchemeName { get; set; }
        public string VergiDairesiKodu { get; set; }
        public string ElectronicMail { get; set; }
    }
}
