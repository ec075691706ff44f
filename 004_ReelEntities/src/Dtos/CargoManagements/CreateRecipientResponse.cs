/*
 * Returns an invoice id, invoice detail id and shipper branch code, the same fields as
 * CreateOrder.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CreateRecipientResponse
    {
        public string OrderInvoiceId { get; set; }

        public string OrderInvoiceDetailId { get; set; }

        public string ShipperBranchCode { get; set; }
    }
}
