/*
 * Holds the invoice id, invoice detail id and shipper branch code of one created order.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CreateOrder
    {
        public string OrderInvoiceId { get; set; }

        public string OrderInvoiceDetailId { get; set; }

        public string ShipperBranchCode { get; set; }
    }
}
