/*
 * Describes one UBL delivery: when it happened or must happen, where, by whom, and under which
 * despatch and shipment. Dates and times are separate non-nullable DateTime fields, so an unset
 * one reads as DateTime.MinValue. DeliveryTerms is typed as a list of DeliveryDto itself, so a
 * delivery can contain further deliveries to any depth.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Delivery (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#DeliveryType)
    /// </summary>
    public class DeliveryDto
    {
        public string ID { get; set; }
        public decimal Quantity { get; set; }
        public DateTime ActualDeliveryDate { get; set; }
        public DateTime ActualDeliveryTime { get; set; }
        public DateTime LatestDeliveryDate { get; set; }
        public DateTime LatestDeliveryTime { get; set; }
        public string TrackingID { get; set; }
        public AddressDto DeliveryAddress { get; set; }
        public LocationDto AlternativeDeliveryLocation { get; set; }
        public PartyDto CarrierParty { get; set; }
        public PartyDto DeliveryParty { get; set; }
        public DespatchDto Despatch { get; set; }
        public List<DeliveryDto> DeliveryTerms { get; set; }
        public ShipmentDto Shipment { get; set; }
    }
}
