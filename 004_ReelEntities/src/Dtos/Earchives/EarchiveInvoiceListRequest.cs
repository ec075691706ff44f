/*
 * Invoice list request holding a raw token string and start and end dates.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class EarchiveInvoiceListRequest
    {
        public string Token { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }
}
