/*
 * Requests one invoice document by ETTN, with Mikro login parameters, invoice type and position
 * type enums, and a temporary directory path.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using Reel.Entities.Enums;

    public class GetInvoiceDocumentFromIdParameter
    {
        public MikroInvoiceLoginParameterDto LoginParameter { get; set; }

        public string ETTN { get; set; }

        public InvoiceTypes InvoiceType { get; set; }

        public InvoicePositionTypes InvoicePositionType { get; set; }

        public string TempDirectoryPath { get; set; }
    }
}
