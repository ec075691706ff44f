/*
 * Holds the reply to barcode creation: reference, invoice and shipment ids plus a Barcodes list of
 * BarcodeDto. Barcodes is null until assigned.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    using System.Collections.Generic;

    public class CreateBarcodeResponse
    {
        public string ReferenceId { get; set; }

        public string InvoiceId { get; set; }

        public string ShipmentId { get; set; }

        public List<BarcodeDto> Barcodes { get; set; }

    }
}
