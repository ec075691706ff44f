/*
 * Mikro login values with the same fields as MikroAuth but without a Token builder.
 */
using Reel.Entities.Dtos.EDocumentConnectors.Mikro;


namespace Reel.Entities.Dtos.Earchives
{
    public class MikroInvoiceLoginParameterDto
    {
        public string TaxNumber { get; set; }

        public string Password { get; set; }

        public string ApplicationKey { get; set; }

        public string BrachCode { get; set; }

        public string VirtualBranchCode { get; set; }


    }
}
