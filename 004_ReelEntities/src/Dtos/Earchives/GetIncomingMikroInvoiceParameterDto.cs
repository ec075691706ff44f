/*
 * Bundles Mikro login parameters with the start and end dates of the incoming invoice query.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class GetIncomingMikroInvoiceParameterDto
    {
        public MikroInvoiceLoginParameterDto LoginParameter { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }
}
