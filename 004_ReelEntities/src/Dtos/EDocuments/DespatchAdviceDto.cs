/*
 * Root model of a UBL 2.1 despatch advice, gathering header data, the supplier and customer
 * parties, the shipment and the lines. Only Note is created by the constructor; every other list
 * and party starts null and must be assigned before anything walks it. UBLVersionID and
 * CustomizationID start with fixed defaults that callers may overwrite.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// DespatchAdvice (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/maindoc/UBL-Waybill-2.1.xsd?contenttype=application/xml&content=semantics#DespatchAdviceType)
    /// </summary>
    public class DespatchAdviceDto
    {
        /// <summary>
        /// Note is created here so notes can be added without a null check.
        /// </summary>
        public DespatchAdviceDto()
        {
            Note = new List<string>();
        }

        public EDocumentProfileIDTypes ProfileID { get; set; }
        public string ID { get; set; }
        public bool CopyIndicator { get; set; }
        public string UUID { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime IssueTime { get; set; }
        public DespatchAdviceTypes DespatchAdviceTypeCode { get; set; }
        public List<string> Note { get; set; }
        public string UBLVersionID { get; set; } = "2.1";
        public string CustomizationID { get; set; } = "TR1.2.1";
        /// <summary>
        /// LineCountNumeric is a separate value; nothing here ties it to DespatchLine.Count, so
        /// callers set both.
        /// </summary>
        public int LineCountNumeric { get; set; }
        public List<OrderRefenceDto> OrderReference { get; set; }
        public List<DocumentReferenceDto> AdditionalDocumentReference { get; set; }
        public SupplierPartyDto DespatchSupplierParty { get; set; }
        public CustomerPartyDto DeliveryCustomerParty { get; set; }
        public CustomerPartyDto BuyerCustomerParty { get; set; }
        public SupplierPartyDto SellerSupplierParty { get; set; }
        public CustomerPartyDto OriginatorCustomerParty { get; set; }
        public ShipmentDto Shipment { get; set; }
        public List<DespatchLineDto> DespatchLine { get; set; }
    }
}
