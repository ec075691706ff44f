/*
 * Flat list row for a despatch line, holding item name, seller's item code, delivered quantity
 * with its unit code, and order line ID as plain values.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class DespatchLineListDto
    {
        //DespatchLine
        public string ID { get; set; }

        public string ItemName { get; set; }

        public string SellersItemIdentification { get; set; }

        public decimal DeliveredQuantity { get; set; }

        public string DeliveredQuantityUnitCode { get; set; }

        public string OrderLineID { get; set; }
    }
}
