/*
 * One marketplace order invoice line. Quantity, Price, LineExtensionAmount, KdvPercent and
 * KdvPrice are stored as given, and nothing here computes one from another.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class MarketPlaceOrderInvoiceLine
    {
        public decimal Quantity { get; set; }
        public string QuantityUnitCode { get; set; }
        public decimal LineExtensionAmount { get; set; }
        public decimal Price { get; set; }
        public string ItemName { get; set; }
        public decimal KdvPercent { get; set; }
        public decimal KdvPrice { get; set; }
    }
}
