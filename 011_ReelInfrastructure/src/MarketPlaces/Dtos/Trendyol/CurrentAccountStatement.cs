/*
 * One row of an account statement: the transaction's identity and type, debt and credit amounts,
 * commission figures, and the order and payment references tied to it, with property names used as
 * JSON keys.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class CurrentAccountStatement
    {
        public string id { get; set; }
        /// <summary>
        /// Dates here are typed object, so they are kept in whatever form the serializer produces
        /// and must be converted by the caller.
        /// </summary>
        public object transactionDate { get; set; }
        public string barcode { get; set; }
        public string transactionType { get; set; }
        /// <summary>
        /// Nullable, so rows without a receipt keep null rather than 0.
        /// </summary>
        public int? receiptId { get; set; }
        public string description { get; set; }
        public double debt { get; set; }
        public double credit { get; set; }
        public int paymentPeriod { get; set; }
        public double commissionRate { get; set; }
        public double commissionAmount { get; set; }
        public object commissionInvoiceSerialNumber { get; set; }
        public double sellerRevenue { get; set; }
        public string orderNumber { get; set; }
        public object paymentOrderId { get; set; }
        public object paymentDate { get; set; }
        public int sellerId { get; set; }
        public object storeId { get; set; }
        public object storeName { get; set; }
        public object storeAddress { get; set; }
        public string country { get; set; }
    }
}
