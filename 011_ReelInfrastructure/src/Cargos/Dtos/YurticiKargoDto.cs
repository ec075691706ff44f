/*
 * Defines the XML shapes that XmlSerializer maps cargo-query, shipping-data and shipment-delivery
 * responses onto, all nested inside YurticiKargoDto. There are three envelope types:
 * CargoResultVO, ShippingDataResponseVO and ShipmentDetailResponse. Each carries an outFlag and
 * outResult pair followed by its records. Those records are a repeated list of CargoVOArray, a
 * repeated list of ShippingDataDetailVO each with one nested DocCargoVOArray, or a chain down to a
 * single ShipmentDetail with its own list of InvDocFieldVOArray entries. The only order involved
 * is the element nesting the serializer walks. Fields typed as numbers are parsed strictly, while
 * string fields accept any text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Reel.Infrastructure.Cargos.Dtos
{
    /// <summary>
    /// Serves only as an enclosing scope: it declares no properties, so an instance of it carries
    /// nothing. The nested types are addressed as YurticiKargoDto.CargoResultVO and so on.
    /// XmlSerializer treats nested public classes like top-level ones, so the nesting changes the
    /// C# names but not the element names matched in the XML.
    /// </summary>
    public class YurticiKargoDto
    {
        /// <summary>
        /// One cargo record, read as an item of CargoResultVO.CargoVOArray. Its properties carry no
        /// XmlElement attributes, so XmlSerializer matches each element by the exact property name.
        /// The camelCase spelling is what makes the match work; renaming a property to PascalCase
        /// would silently leave that field at its default. The XmlRoot name takes effect only when
        /// this class is deserialized on its own as the document root.
        /// </summary>
        [XmlRoot(ElementName = "cargoVOArray")]
        public class CargoVOArray
        {

            /// <summary>
            /// DisplayName supplies the label a bound grid or form shows, and Editable(false) marks
            /// the field read-only for consumers that honour EditableAttribute. Neither attribute
            /// has any effect on XML serialization.
            /// </summary>
            [DisplayName("Varış Tr Merkez Adı")]
            [Editable(false)]
            public string arrivalTrCenterName { get; set; }

            [DisplayName("Varış Tr Merkez Unit Id")]
            [Editable(false)]
            public int arrivalTrCenterUnitId { get; set; }

            [DisplayName("Varış Unit Id")]
            [Editable(false)]
            public int arrivalUnitId { get; set; }

            [DisplayName("Varış Unit Adı")]
            [Editable(false)]
            public string arrivalUnitName { get; set; }

            /// <summary>
            /// Desi and kg quantities are decimal, so XmlSerializer reads them with
            /// invariant-culture rules: "12.5" parses, but "12,5" throws during deserialization. An
            /// absent element leaves the value at 0, while a present but empty element fails to
            /// parse.
            /// </summary>
            [DisplayName("Kargo Desi")]
            [Editable(false)]
            public decimal cargoDesi { get; set; }

            [DisplayName("Kargo Desi Kg")]
            [Editable(false)]
            public decimal cargoDesiKg { get; set; }

            /// <summary>
            /// This property has no Editable(false) attribute, so a consumer that reads
            /// EditableAttribute sees no read-only marking on it.
            /// </summary>
            [DisplayName("Kargo Olay Açıklaması")]
            public string cargoEventExplanation { get; set; }

            /// <summary>
            /// Event and reason identifiers are kept as strings, so the element text is stored
            /// as-is, including leading zeros or non-digit codes, and no parse error can come from
            /// these fields.
            /// </summary>
            [DisplayName("Kargo Olay Id")]
            [Editable(false)]
            public string cargoEventId { get; set; }

            [DisplayName("Kargo Kg")]
            [Editable(false)]
            public int cargoKg { get; set; }

            [DisplayName("Kargo Türü")]
            [Editable(false)]
            public int cargoKind { get; set; }

            [DisplayName("Kargo Tür Açıklaması")]
            [Editable(false)]
            public string cargoKindExplanation { get; set; }

            /// <summary>
            /// The cargo number is an int, so the element text must be a whole number no larger
            /// than 2,147,483,647. A longer value or one containing letters makes the whole
            /// deserialization call throw rather than skipping this field.
            /// </summary>
            [DisplayName("Kargo Numarası")]
            [Editable(false)]
            public int cargoNumber { get; set; }

            [DisplayName("Kargo Sebep Açıklaması")]
            [Editable(false)]
            public string cargoReasonExplanation { get; set; }

            [DisplayName("Kargo Sebep Id")]
            [Editable(false)]
            public string cargoReasonId { get; set; }

            [DisplayName("Kargo Tipi")]
            [Editable(false)]
            public int cargoType { get; set; }

            [DisplayName("Kargo Tip Açıklaması")]
            [Editable(false)]
            public string cargoTypeExplanation { get; set; }

            [DisplayName("Sözleşme Id")]
            [Editable(false)]
            public int contractId { get; set; }

            [DisplayName("Teslim Eden Personel Id")]
            [Editable(false)]
            public int delEmpId { get; set; }

            [DisplayName("Teslim Eden Personel Adı")]
            [Editable(false)]
            public string delEmpName { get; set; }

            [DisplayName("Teslim Birim Id")]
            [Editable(false)]
            public int delInfoDelUnitId { get; set; }

            [DisplayName("Teslim Flag")]
            [Editable(false)]
            public int delInfoDeliveryFlag { get; set; }

            [DisplayName("Birim Tür Açıklaması")]
            [Editable(false)]
            public string delUnitTypeExplanation { get; set; }

            /// <summary>
            /// Dates and times here are plain ints, not DateTime, so any conversion to a calendar
            /// value is left to whoever reads this object. A leading zero in the text is lost once
            /// parsed: text such as 0930 is stored as 930.
            /// </summary>
            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            public int deliveryDate { get; set; }

            [DisplayName("Teslim Saati")]
            [Editable(false)]
            public int deliveryTime { get; set; }

            [DisplayName("Teslim Tipi")]
            [Editable(false)]
            public int deliveryType { get; set; }

            [DisplayName("Teslim Unit Id")]
            [Editable(false)]
            public int deliveryUnitId { get; set; }

            [DisplayName("Teslim Unit Adı")]
            [Editable(false)]
            public string deliveryUnitName { get; set; }

            [DisplayName("Teslim Unit Tipi")]
            [Editable(false)]
            public int deliveryUnitType { get; set; }

            [DisplayName("Çıkış Tr Merkez Adı")]
            [Editable(false)]
            public string departureTrCenterName { get; set; }

            [DisplayName("Çıkış Tr Merkez Unit Id")]
            [Editable(false)]
            public int departureTrCenterUnitId { get; set; }

            [DisplayName("Çıkış Unit Id")]
            [Editable(false)]
            public int departureUnitId { get; set; }

            [DisplayName("Çıkış Unit Adı")]
            [Editable(false)]
            public string departureUnitName { get; set; }

            [DisplayName("Doküman Kargo Id")]
            [Editable(false)]
            public int docCargoId { get; set; }

            /// <summary>
            /// docId is a double, so large numeric ids parse without Int32 overflow. Values beyond
            /// roughly 15 to 17 significant digits lose precision when stored.
            /// </summary>
            [DisplayName("Doküman Id")]
            [Editable(false)]
            public double docId { get; set; }

            [DisplayName("Doküman Numarası")]
            [Editable(false)]
            public string docNumber { get; set; }

            [DisplayName("Doküman Tipi")]
            [Editable(false)]
            public int docType { get; set; }

            [DisplayName("Doküman Tip Açıklaması")]
            [Editable(false)]
            public string docTypeExplanation { get; set; }

            [DisplayName("Doküman Tarihi")]
            [Editable(false)]
            public int documentDate { get; set; }

            [DisplayName("Doküman Sil Flag")]
            [Editable(false)]
            public int documentDelFlag { get; set; }

            [DisplayName("Doküman Olay Açıklaması")]
            [Editable(false)]
            public string documentEventExplanation { get; set; }

            [DisplayName("Doküman Olay Id")]
            [Editable(false)]
            public string documentEventId { get; set; }

            [DisplayName("Doküman Sebep Açıklaması")]
            [Editable(false)]
            public string documentReasonExplanation { get; set; }

            [DisplayName("Doküman Sebep Id")]
            [Editable(false)]
            public string documentReasonId { get; set; }

            [DisplayName("Doküman Saati")]
            [Editable(false)]
            public int documentTime { get; set; }

            [DisplayName("Ödeme Tipi")]
            [Editable(false)]
            public int paymentType { get; set; }

            [DisplayName("Pickup Tipi")]
            [Editable(false)]
            public int pickupType { get; set; }

            [DisplayName("Pickup Tip Açıklaması")]
            [Editable(false)]
            public string pickupTypeExplanation { get; set; }

            [DisplayName("Ürün")]
            [Editable(false)]
            public string product { get; set; }

            [DisplayName("Alıcı Adres")]
            [Editable(false)]
            public string receiverAddressTxt { get; set; }

            [DisplayName("Alıcı Müşteri Id")]
            [Editable(false)]
            public int receiverCustId { get; set; }

            [DisplayName("Alıcı Müşteri Adı")]
            [Editable(false)]
            public string receiverCustName { get; set; }

            [DisplayName("Alıcı Bilgisi")]
            [Editable(false)]
            public string receiverInfo { get; set; }

            [DisplayName("Gönderici Adres")]
            [Editable(false)]
            public string senderAddressTxt { get; set; }

            [DisplayName("Gönderici Müşteri Id")]
            [Editable(false)]
            public int senderCustId { get; set; }

            [DisplayName("Gönderici Müşteri Adı")]
            [Editable(false)]
            public string senderCustName { get; set; }

            /// <summary>
            /// The totals are decimal, so a value such as 118.00 keeps exact cents with no binary
            /// rounding. The same quantities are strings in ShippingDataDetailVO and decimal or int
            /// in ShipmentDetail, so code copying between these types has to convert.
            /// </summary>
            [DisplayName("Toplam Tutar")]
            [Editable(false)]
            public decimal totalAmount { get; set; }

            [DisplayName("Toplam Kargo")]
            [Editable(false)]
            public decimal totalCargo { get; set; }

            [DisplayName("Toplam Desi")]
            [Editable(false)]
            public decimal totalDesi { get; set; }

            [DisplayName("Toplam Desi Kg")]
            [Editable(false)]
            public decimal totalDesiKg { get; set; }

            [DisplayName("Toplam Kg")]
            [Editable(false)]
            public decimal totalKg { get; set; }

            [DisplayName("Toplam Fiyat")]
            [Editable(false)]
            public decimal totalPrice { get; set; }

            [DisplayName("Toplam KDV")]
            [Editable(false)]
            public decimal totalVat { get; set; }

        }

        /// <summary>
        /// One package line within a shipping-data record, reached through
        /// ShippingDataDetailVO.DocCargoVOArray. Every property is a string, so any element text,
        /// including an empty element, deserializes without error, and numeric values such as desi
        /// or kg must be parsed by the caller. Inside ShippingDataDetailVO, the XmlElement name on
        /// the property decides the match, not this XmlRoot.
        /// </summary>
        [XmlRoot(ElementName = "docCargoVOArray")]
        public class DocCargoVOArray
        {
            [XmlElement(ElementName = "docCargoId")]
            public string DocCargoId { get; set; }
            [XmlElement(ElementName = "docId")]
            public string DocId { get; set; }
            [XmlElement(ElementName = "cargoNumber")]
            public string CargoNumber { get; set; }
            [XmlElement(ElementName = "cargoType")]
            public string CargoType { get; set; }
            [XmlElement(ElementName = "desi")]
            public string Desi { get; set; }
            [XmlElement(ElementName = "kg")]
            public string Kg { get; set; }
            /// <summary>
            /// The barcode text is kept exactly as received; nothing in this type checks its format
            /// or length.
            /// </summary>
            [XmlElement(ElementName = "barcodeStringValue")]
            public string BarcodeStringValue { get; set; }
        }

        /// <summary>
        /// One shipment record inside ShippingDataResponseVO. Besides shipment, party, address,
        /// pricing and event fields, it carries its own transactionStatus, transactionErrCode and
        /// transactionMessage. That lets a record report a result separate from the envelope's
        /// outFlag and outResult. Every scalar property is a string, so an absent element leaves
        /// null and no field here can make deserialization fail on format.
        /// </summary>
        [XmlRoot(ElementName = "shippingDataDetailVOArray")]
        public class ShippingDataDetailVO
        {
            /// <summary>
            /// These three transaction fields are per record, so a response can carry a successful
            /// envelope while individual records hold their own error code and message.
            /// </summary>
            [XmlElement(ElementName = "transactionStatus")]
            public string TransactionStatus { get; set; }
            [XmlElement(ElementName = "transactionErrCode")]
            public string TransactionErrCode { get; set; }
            [XmlElement(ElementName = "transactionMessage")]
            public string TransactionMessage { get; set; }
            [XmlElement(ElementName = "fieldName")]
            public string FieldName { get; set; }
            [XmlElement(ElementName = "fieldValue")]
            public string FieldValue { get; set; }
            [XmlElement(ElementName = "docId")]
            public string DocId { get; set; }
            [XmlElement(ElementName = "invoiceNumber")]
            public string InvoiceNumber { get; set; }
            [XmlElement(ElementName = "docNumber")]
            public string DocNumber { get; set; }
            [XmlElement(ElementName = "waybillNo")]
            public string WaybillNo { get; set; }
            [XmlElement(ElementName = "docCargoId")]
            public string DocCargoId { get; set; }
            [XmlElement(ElementName = "senderCustId")]
            public string SenderCustId { get; set; }
            [XmlElement(ElementName = "senderCustName")]
            public string SenderCustName { get; set; }
            [XmlElement(ElementName = "senderAddressTxt")]
            public string SenderAddressTxt { get; set; }
            [XmlElement(ElementName = "invCustId")]
            public string InvCustId { get; set; }
            [XmlElement(ElementName = "invCustName")]
            public string InvCustName { get; set; }
            [XmlElement(ElementName = "receiverCustId")]
            public string ReceiverCustId { get; set; }
            [XmlElement(ElementName = "receiverCustName")]
            public string ReceiverCustName { get; set; }
            [XmlElement(ElementName = "receiverAddressTxt")]
            public string ReceiverAddressTxt { get; set; }
            [XmlElement(ElementName = "senderAddressId")]
            public string SenderAddressId { get; set; }
            [XmlElement(ElementName = "receiverAddressId")]
            public string ReceiverAddressId { get; set; }
            [XmlElement(ElementName = "senderCityId")]
            public string SenderCityId { get; set; }
            [XmlElement(ElementName = "receiverCityId")]
            public string ReceiverCityId { get; set; }
            [XmlElement(ElementName = "senderCityName")]
            public string SenderCityName { get; set; }
            [XmlElement(ElementName = "receiverCityName")]
            public string ReceiverCityName { get; set; }
            [XmlElement(ElementName = "senderTownId")]
            public string SenderTownId { get; set; }
            [XmlElement(ElementName = "receiverTownId")]
            public string ReceiverTownId { get; set; }
            [XmlElement(ElementName = "senderTownName")]
            public string SenderTownName { get; set; }
            [XmlElement(ElementName = "receiverTownName")]
            public string ReceiverTownName { get; set; }
            [XmlElement(ElementName = "senderMobilePhoneNumber")]
            public string SenderMobilePhoneNumber { get; set; }
            [XmlElement(ElementName = "receiverMobilePhoneNumber")]
            public string ReceiverMobilePhoneNumber { get; set; }
            [XmlElement(ElementName = "documentDate")]
            public string DocumentDate { get; set; }
            [XmlElement(ElementName = "documentTime")]
            public string DocumentTime { get; set; }
            [XmlElement(ElementName = "documentDelFlag")]
            public string DocumentDelFlag { get; set; }
            [XmlElement(ElementName = "receiverInfo")]
            public string ReceiverInfo { get; set; }
            [XmlElement(ElementName = "docType")]
            public string DocType { get; set; }
            [XmlElement(ElementName = "docTypeExplanation")]
            public string DocTypeExplanation { get; set; }
            [XmlElement(ElementName = "contractId")]
            public string ContractId { get; set; }
            [XmlElement(ElementName = "trackingUrl")]
            public string TrackingUrl { get; set; }
            [XmlElement(ElementName = "shipmentDistance")]
            public string ShipmentDistance { get; set; }
            [XmlElement(ElementName = "estimatedDeliveryDate")]
            public string EstimatedDeliveryDate { get; set; }
            [XmlElement(ElementName = "cargoType")]
            public string CargoType { get; set; }
            [XmlElement(ElementName = "cargoTypeExplanation")]
            public string CargoTypeExplanation { get; set; }
            [XmlElement(ElementName = "pickupType")]
            public string PickupType { get; set; }
            [XmlElement(ElementName = "pickupTypeExplanation")]
            public string PickupTypeExplanation { get; set; }
            [XmlElement(ElementName = "deliveryType")]
            public string DeliveryType { get; set; }
            [XmlElement(ElementName = "deliveryTypeExplanation")]
            public string DeliveryTypeExplanation { get; set; }
            [XmlElement(ElementName = "deliveryDate")]
            public string DeliveryDate { get; set; }
            [XmlElement(ElementName = "deliveryTime")]
            public string DeliveryTime { get; set; }
            [XmlElement(ElementName = "totalPrice")]
            public string TotalPrice { get; set; }
            [XmlElement(ElementName = "totalVat")]
            public string TotalVat { get; set; }
            [XmlElement(ElementName = "totalAmount")]
            public string TotalAmount { get; set; }
            [XmlElement(ElementName = "product")]
            public string Product { get; set; }
            [XmlElement(ElementName = "totalDesi")]
            public string TotalDesi { get; set; }
            [XmlElement(ElementName = "totalKg")]
            public string TotalKg { get; set; }
            [XmlElement(ElementName = "totalDesiKg")]
            public string TotalDesiKg { get; set; }
            [XmlElement(ElementName = "totalCargo")]
            public string TotalCargo { get; set; }
            [XmlElement(ElementName = "arrivalUnitId")]
            public string ArrivalUnitId { get; set; }
            [XmlElement(ElementName = "arrivalUnitName")]
            public string ArrivalUnitName { get; set; }
            [XmlElement(ElementName = "departureUnitId")]
            public string DepartureUnitId { get; set; }
            [XmlElement(ElementName = "departureUnitName")]
            public string DepartureUnitName { get; set; }
            [XmlElement(ElementName = "deliveryUnitId")]
            public string DeliveryUnitId { get; set; }
            [XmlElement(ElementName = "deliveryUnitName")]
            public string DeliveryUnitName { get; set; }
            [XmlElement(ElementName = "cargoEventId")]
            public string CargoEventId { get; set; }
            [XmlElement(ElementName = "cargoEventExplanation")]
            public string CargoEventExplanation { get; set; }
            [XmlElement(ElementName = "cargoReasonId")]
            public string CargoReasonId { get; set; }
            [XmlElement(ElementName = "cargoReasonExplanation")]
            public string CargoReasonExplanation { get; set; }
            [XmlElement(ElementName = "documentEventId")]
            public string DocumentEventId { get; set; }
            [XmlElement(ElementName = "documentReasonId")]
            public string DocumentReasonId { get; set; }
            [XmlElement(ElementName = "documentEventExplanation")]
            public string DocumentEventExplanation { get; set; }
            [XmlElement(ElementName = "documentReasonExplanation")]
            public string DocumentReasonExplanation { get; set; }
            [XmlElement(ElementName = "delInfoDeliveryFlag")]
            public string DelInfoDeliveryFlag { get; set; }
            [XmlElement(ElementName = "delInfoDelUnitId")]
            public string DelInfoDelUnitId { get; set; }
            [XmlElement(ElementName = "delEmpName")]
            public string DelEmpName { get; set; }
            [XmlElement(ElementName = "rejectFlag")]
            public string RejectFlag { get; set; }
            [XmlElement(ElementName = "rejectStatus")]
            public string RejectStatus { get; set; }
            [XmlElement(ElementName = "rejectStatusExplanation")]
            public string RejectStatusExplanation { get; set; }
            [XmlElement(ElementName = "rejectDescription")]
            public string RejectDescription { get; set; }
            [XmlElement(ElementName = "rejectReasonExplanation")]
            public string RejectReasonExplanation { get; set; }
            [XmlElement(ElementName = "returnDocId")]
            public string ReturnDocId { get; set; }
            [XmlElement(ElementName = "returnDocumentDate")]
            public string ReturnDocumentDate { get; set; }
            [XmlElement(ElementName = "returnDeliveryDate")]
            public string ReturnDeliveryDate { get; set; }
            [XmlElement(ElementName = "returnStatus")]
            public string ReturnStatus { get; set; }
            [XmlElement(ElementName = "returnStatusExplanation")]
            public string ReturnStatusExplanation { get; set; }
            /// <summary>
            /// Held as a single nested object rather than a list, so each record exposes one
            /// package line. The property stays null when the docCargoVOArray element is absent, so
            /// callers must check it before reading DocCargoId or BarcodeStringValue.
            /// </summary>
            [XmlElement(ElementName = "docCargoVOArray")]
            public DocCargoVOArray DocCargoVOArray { get; set; }
            [XmlElement(ElementName = "returnTotalPrice")]
            public string ReturnTotalPrice { get; set; }
            [XmlElement(ElementName = "returnTotalVat")]
            public string ReturnTotalVat { get; set; }
            [XmlElement(ElementName = "returnTotalAmount")]
            public string ReturnTotalAmount { get; set; }
            /// <summary>
            /// Both tracking URL fields, including the one with a token, are stored verbatim as
            /// strings; nothing here encodes, validates or shortens them.
            /// </summary>
            [XmlElement(ElementName = "ideliveryTrackingUrl")]
            public string IdeliveryTrackingUrl { get; set; }
            [XmlElement(ElementName = "ideliveryTrackingUrlWithToken")]
            public string IdeliveryTrackingUrlWithToken { get; set; }
        }

        /// <summary>
        /// Envelope for cargo query responses. An XmlSerializer built for this type expects a root
        /// element named CargoResultVO, then reads outFlag, outResult and every cargoVOArray
        /// element beneath it.
        /// </summary>
        [XmlRoot(ElementName = "CargoResultVO")]
        public class CargoResultVO
        {
            /// <summary>
            /// OutFlag is read as an int and OutResult as free text. These types attach no meaning
            /// to particular flag values, so deciding how to react to them is left to the callers.
            /// </summary>
            [XmlElement(ElementName = "outFlag")]
            public int OutFlag { get; set; }
            [XmlElement(ElementName = "outResult")]
            public string OutResult { get; set; }
            /// <summary>
            /// Because XmlElement sits on a List, the items are read as repeated cargoVOArray
            /// elements directly under the root with no wrapper element. For example, three sibling
            /// cargoVOArray elements become a list of three CargoVOArray objects in document order.
            /// </summary>
            [XmlElement(ElementName = "cargoVOArray")]
            public List<CargoVOArray> CargoVOArray { get; set; }
        }

        /// <summary>
        /// Envelope for shipping-data responses, built like CargoResultVO: the same outFlag and
        /// outResult pair followed by repeated records.
        /// </summary>
        [XmlRoot(ElementName = "ShippingDataResponseVO")]
        public class ShippingDataResponseVO
        {
            [XmlElement(ElementName = "outFlag")]
            public int OutFlag { get; set; }
            [XmlElement(ElementName = "outResult")]
            public string OutResult { get; set; }
            /// <summary>
            /// Each shippingDataDetailVOArray element under the root becomes one
            /// ShippingDataDetailVO, in document order, with no wrapper element expected. Despite
            /// the Array suffix in the element name, each element maps to a single record.
            /// </summary>
            [XmlElement(ElementName = "shippingDataDetailVOArray")]
            public List<ShippingDataDetailVO> ShippingDataDetailVOArray { get; set; }
        }

        /// <summary>
        /// Envelope for the shipment delivery response. The class name differs from its root
        /// element, ShipmentDeliveryResultVO. An XmlSerializer built for this class therefore
        /// requires the input root to carry that element name, or deserialization throws.
        /// </summary>
        [XmlRoot(ElementName = "ShipmentDeliveryResultVO")]
        public class ShipmentDetailResponse
        {
            [XmlElement("outFlag")]
            public int OutFlag { get; set; }
            [XmlElement("outResult")]
            public string OutResult { get; set; }
            /// <summary>
            /// Count is read as an int from the count element. The object graph below it holds at
            /// most one item, and nothing here compares Count with that.
            /// </summary>
            [XmlElement("count")]
            public int Count { get; set; }
            /// <summary>
            /// SenderCustId is a long here, whereas CargoVOArray holds customer ids as int. A value
            /// above 2,147,483,647 therefore parses in this type but would throw in that one.
            /// </summary>
            [XmlElement("senderCustId")]
            public long SenderCustId { get; set; }
            /// <summary>
            /// Detail and its Item form the chain shipmentDeliveryDetailVO then
            /// shipmentDeliveryItemDetailVO. If either element is missing, the matching property
            /// stays null, so callers reading Detail.Item must check both levels first.
            /// </summary>
            [XmlElement("shipmentDeliveryDetailVO")]
            public ShipmentDeliveryDetailVO Detail { get; set; }
        }

        /// <summary>
        /// Intermediate wrapper holding one Item property. It has no XmlRoot and is reached only as
        /// the shipmentDeliveryDetailVO element inside ShipmentDetailResponse.
        /// </summary>
        public class ShipmentDeliveryDetailVO
        {
            [XmlElement("shipmentDeliveryItemDetailVO")]
            public ShipmentDetail Item { get; set; }
        }


        /// <summary>
        /// One delivery record with typed numbers: ids as long, money as decimal, and desi, kg,
        /// cargo count and distance as int. These typed fields make deserialization stricter than
        /// in the all-string ShippingDataDetailVO. A malformed or empty numeric element aborts the
        /// whole response rather than leaving one field null. Dates and times stay strings here.
        /// </summary>
        [XmlRoot("shipmentDeliveryItemDetailVO")]
        public class ShipmentDetail
        {
            [XmlElement("cargoKey")]
            public string CargoKey { get; set; }
            [XmlElement("docId")]
            public string DocId { get; set; }
            [XmlElement("invoiceNumber")]
            public string InvoiceNumber { get; set; }
            [XmlElement("docNumber")]
            public string DocNumber { get; set; }
            [XmlElement("waybillNo")]
            public string WaybillNo { get; set; }
            [XmlElement("senderCustId")]
            public long SenderCustId { get; set; }
            [XmlElement("senderCustName")]
            public string SenderCustName { get; set; }
            [XmlElement("senderAddressTxt")]
            public string SenderAddressTxt { get; set; }
            [XmlElement("receiverCustId")]
            public long ReceiverCustId { get; set; }
            [XmlElement("receiverCustName")]
            public string ReceiverCustName { get; set; }
            [XmlElement("receiverAddressTxt")]
            public string ReceiverAddressTxt { get; set; }
            [XmlElement("documentDate")]
            public string DocumentDate { get; set; }
            [XmlElement("documentTime")]
            public string DocumentTime { get; set; }
            [XmlElement("trackingUrl")]
            public string TrackingUrl { get; set; }
            [XmlElement("deliveryDate")]
            public string DeliveryDate { get; set; }
            [XmlElement("deliveryTime")]
            public string DeliveryTime { get; set; }
            /// <summary>
            /// Money values are parsed as invariant-culture decimals, so "1234.56" is read as
            /// 1234.56, while "1.234,56" throws.
            /// </summary>
            [XmlElement("totalPrice")]
            public decimal TotalPrice { get; set; }
            [XmlElement("totalVat")]
            public decimal TotalVat { get; set; }
            [XmlElement("totalAmount")]
            public decimal TotalAmount { get; set; }
            [XmlElement("product")]
            public string Product { get; set; }
            /// <summary>
            /// TotalDesi, TotalKg and TotalCargo are int, so the text must be a whole number: "3"
            /// parses but "3.5" throws. CargoVOArray declares its desi and kg totals as decimal,
            /// which would accept 3.5.
            /// </summary>
            [XmlElement("totalDesi")]
            public int TotalDesi { get; set; }
            [XmlElement("totalKg")]
            public int TotalKg { get; set; }
            [XmlElement("totalCargo")]
            public int TotalCargo { get; set; }
            [XmlElement("arrivalUnitName")]
            public string ArrivalUnitName { get; set; }
            [XmlElement("departureUnitName")]
            public string DepartureUnitName { get; set; }
            [XmlElement("deliveryUnitName")]
            public string DeliveryUnitName { get; set; }
            [XmlElement("deliveryTypeExplanation")]
            public string DeliveryTypeExplanation { get; set; }
            [XmlElement("cargoEventId")]
            public string CargoEventId { get; set; }
            [XmlElement("cargoEventExplanation")]
            public string CargoEventExplanation { get; set; }
            [XmlElement("cargoReasonExplanation")]
            public string CargoReasonExplanation { get; set; }
            [XmlElement("documentEventExplanation")]
            public string DocumentEventExplanation { get; set; }
            [XmlElement("documentReasonExplanation")]
            public string DocumentReasonExplanation { get; set; }
            [XmlElement("delEmpName")]
            public string DelEmpName { get; set; }
            [XmlElement("receiverPhone")]
            public string ReceiverPhone { get; set; }
            [XmlElement("receiverGsm")]
            public string ReceiverGsm { get; set; }
            [XmlElement("estimatedDeliveryDate")]
            public string EstimatedDeliveryDate { get; set; }
            /// <summary>
            /// ShipmentDistance is an int, so an absent element yields 0, which after
            /// deserialization cannot be told apart from a real distance of 0.
            /// </summary>
            [XmlElement("shipmentDistance")]
            public int ShipmentDistance { get; set; }
            /// <summary>
            /// The list is unwrapped: each invDocFieldVOArray element directly under the item
            /// becomes one InvDocFieldVOArray, in document order.
            /// </summary>
            [XmlElement("invDocFieldVOArray")]
            public List<InvDocFieldVOArray> InvDocFieldVOArray { get; set; }
        }

        /// <summary>
        /// A generic name, explanation and value entry attached to a ShipmentDetail. All three
        /// members are strings, so the entries impose no schema, and FieldValue has to be
        /// interpreted by the caller according to FieldName.
        /// </summary>
        public class InvDocFieldVOArray
        {
            [XmlElement("fieldName")]
            public string FieldName { get; set; }
            [XmlElement("fieldNameExplanation")]
            public string FieldNameExplanation { get; set; }
            [XmlElement("fieldValue")]
            public string FieldValue { get; set; }
        }
    }
}
