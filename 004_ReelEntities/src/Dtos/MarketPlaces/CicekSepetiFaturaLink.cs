/*
 * Wrapper holding a list of items, each pairing an integer orderItemId with document and
 * documentUrl strings.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CicekSepetiFaturaLink
    {
        /// <summary>
        /// It has no initialiser, so it stays null until assigned.
        /// </summary>
        public List<CicekSepetiInvoiceMailItem> items { get; set; }
    }
    public class CicekSepetiInvoiceMailItem
    {
        public int orderItemId { get; set; }
        public string document { get; set; }
        public string documentUrl { get; set; }
    }
}
