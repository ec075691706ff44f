/*
 * Holds the start and end of one date window that the invoice service queries on its own.
 */
using System;

namespace Reel.Infrastructure.MikroInvoices.Dtos
{
    public class DateParameter
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
