/*
 * Defines three request filters for marketplace orders. The first lists orders by date range and
 * status, with an optional order number and a Paketlensin flag. The second lists invoices by date
 * range, invoice type and a MikroExport flag. The third targets one order by order, package and
 * order id, with Cancel and Paketlensin flags.
 */
using Reel.Entities.Enums;
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class OrderListParameter
    {
        /// <summary>
        /// Both bounds are non-nullable, so an unset range runs from DateTime.MinValue to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public MarketPlaceStatuTypes Status { get; set; }
        public string OrderNumber { get; set; }
        public bool Paketlensin { get; set; }
    }

    public class OrderInvoiceListParameter
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public InvoiceTypes InvoiceType { get; set; }
        public bool MikroExport { get; set; }
    }

    public class OrderParameter
    {
        public string OrderNumber { get; set; }
        public string PaketNumber { get; set; }
        public string OrderId { get; set; }
        public bool Cancel { get; set; }
        public bool Paketlensin { get; set; }
    }

}
