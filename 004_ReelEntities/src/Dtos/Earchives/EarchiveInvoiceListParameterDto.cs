/*
 * Pairs an EarchiveLoginResponseDto with the start and end dates of the list query.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class EarchiveInvoiceListParameterDto
    {
        public EarchiveLoginResponseDto Login { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }
}
