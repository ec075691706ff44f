/*
 * Holds the reply to a return-order check: payment, order and shipment data, invoice details,
 * piece count, kgdesi, total and the last event. Every field is a string, including
 * numberOfPieces, total and all dates. No conversion or validation happens here, so callers must
 * parse any value they calculate with.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CheckReturnOrderResponse
    {
        public string paymentType { get; set; }

        public string orderDate { get; set; }

        public string referenceId { get; set; }

        public string shipperFullName { get; set; }

        public string returnShipmentDate { get; set; }

        public string shipmentId { get; set; }

        public string invoiceSerialNumber { get; set; }

        public string invoiceNumber { get; set; }

        public string invoiceType { get; set; }

        public string numberOfPieces { get; set; }

        public string kgdesi { get; set; }

        public string total { get; set; }

        public string deliveryDateTime { get; set; }

        public string shipmentLastMove { get; set; }

        public string shipmentFollowUrl { get; set; }

        public string eventSequence { get; set; }

        public string eventStatus { get; set; }

        public string eventDateTime { get; set; }
    }
}
