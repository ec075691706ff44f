/*
 * One line of a despatch advice: delivered, outstanding and oversupplied quantities, the item, and
 * references back to the order line and to other documents.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// DespatchLine (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#DespatchLineType)
    /// </summary>
    public class DespatchLineDto
    {
        public string ID { get; set; }
        /// <summary>
        /// Unlike DespatchAdviceDto, this class has no constructor, so Note and every other list
        /// here start null.
        /// </summary>
        public List<string> Note { get; set; }
        public DeliveredQuantityDto DeliveredQuantity { get; set; }
        public OutstandingQuantityDto OutstandingQuantity { get; set; }
        public List<string> OutstandingReason { get; set; }
        public decimal OversupplyQuantity { get; set; }
        public OrderLineReferenceDto OrderLineReference { get; set; }
        public List<DocumentReferenceDto> DocumentReference { get; set; }
        public ItemDto Item { get; set; }
        public List<ShipmentDto> Shipment { get; set; }
    }
}
