/*
 * Shipment detail row returned for a date query, with camelCase property names and nearly all
 * values, including amounts, dates and yes/no flags, held as strings; only pieceCount is numeric,
 * and shipper and recipient nest other DTO types.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.CargoManagements
{
    public class GetShipmentByDateDetailDto
    {
        public string shipmentDate { get; set; }
        public string shipmentDateTime { get; set; }
        public string shipmentSerialNumber { get; set; }
        public string shipmentNumber { get; set; }
        public string shipmentType { get; set; }
        public string paymentType { get; set; }
        public int pieceCount { get; set; }
        public string receivingBranch { get; set; }
        public string shipperBranch { get; set; }
        public string totalKgDesi { get; set; }
        public string finalTotal { get; set; }
        public string referenceId { get; set; }
        public string billOfLandingId { get; set; }
        public string codAmount { get; set; }
        /// <summary>
        /// isCOD and isDelivered are strings, not bools, so callers compare text rather than test a
        /// flag.
        /// </summary>
        public string isCOD { get; set; }
        public string isDelivered { get; set; }
        public string deliveryDate { get; set; }
        public string deliveryTime { get; set; }
        public string deliveryTo { get; set; }
        public string shipmentStatus { get; set; }
        public string shipmentStatusExplanation { get; set; }
        public string statusDateTime { get; set; }
        public string trackingUrl { get; set; }
        public string scheduledPaymentDate { get; set; }
        public string actualPaymentDate { get; set; }
        public string actualCollectionType { get; set; }
        /// <summary>
        /// orderPieceList is typed List&lt;object&gt;, so its items carry no fixed shape here.
        /// </summary>
        public List<object> orderPieceList { get; set; }
        public ShipperDto shipper { get; set; }
        public Recipient recipient { get; set; }
    }
}
