/*
 * Holds one line of the CicekSepeti order list as read from JSON, with no logic of its own.
 * Identifiers come in as long or int, amounts and quantities as double, and every date and time
 * stays as the text the JSON carries.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    /// <summary>
    /// One order line of the order list, with the order's sender (invoice) and receiver
    /// (delivery) details repeated on every line. Like GetOrderResult, the C# names are the
    /// JSON keys.
    /// </summary>
    public class SupplierOrderListWithBranch
    {
        public long orderId { get; set; }
        /// <summary>
        /// orderId is the same on every line of one order, so orderItemId is what tells those lines
        /// apart.
        /// </summary>
        public long orderItemId { get; set; }
        public int orderItemStatusId { get; set; }
        public string orderProductStatus { get; set; }
        public bool isOrderStatusActive { get; set; }
        /// <summary>
        /// Date and time arrive as separate strings and are kept unparsed, so any comparison,
        /// filter or sort by date has to parse them first.
        /// </summary>
        public string orderCreateDate { get; set; }
        public string orderCreateTime { get; set; }
        public string orderModifyDate { get; set; }
        public string orderModifyTime { get; set; }
        public string requestedDeliveryDate { get; set; }
        public long customerId { get; set; }
        public string invoiceEmail { get; set; }
        public string senderName { get; set; }
        public string senderCompanyName { get; set; }
        public string senderTaxNumber { get; set; }
        public string senderTaxOfficeName { get; set; }
        public string senderAddress { get; set; }
        public string senderCity { get; set; }
        public string senderRegion { get; set; }
        public string receiverName { get; set; }
        public string receiverPhone { get; set; }
        public string receiverAddress { get; set; }
        public string receiverCity { get; set; }
        public string receiverRegion { get; set; }
        public string receiverDistrict { get; set; }
        public string cargoCompany { get; set; }
        public string partialNumber { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string barcode { get; set; }
        /// <summary>
        /// quantity, tax, itemPrice and csDiscountPart are double, so fractional quantities read as
        /// they come and sums of amounts carry binary floating-point rounding.
        /// </summary>
        public double quantity { get; set; }
        public double tax { get; set; }
        public double itemPrice { get; set; }
        public double csDiscountPart { get; set; }
    }
}
