/*
 * Wraps a list of EarsivFatura records. The constructor starts the list empty, so a new response
 * has no null list.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using Reel.Entities.Dtos.Earchives;
    using System.Collections.Generic;

    public class EarchiveInvoiceListResponse
    {
        public EarchiveInvoiceListResponse()
        {
            Invoices = new List<EarsivFatura>();
        }

        public List<EarsivFatura> Invoices { get; set; }

    }
}
