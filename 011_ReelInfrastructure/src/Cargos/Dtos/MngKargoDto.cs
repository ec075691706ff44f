/*
 * Plain data shapes for a cargo carrier's JSON API, written and read with Newtonsoft.Json. Each
 * nested class maps one request body, response body or shared sub-object, and each property
 * carries a JsonProperty attribute that fixes its wire key. LoginRequest and LoginResponse cover
 * the token exchange. The order, return-order and barcode requests reuse Order, OrderPieceList,
 * Recipient and Shipper. The DeliveryCargoInfoByBarcodeNumber classes hold tracking events, status
 * and shipment detail, and ErrorResult wraps Error for failure bodies. No class here has behavior
 * or validation, so values travel exactly as they are set or received.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.Cargos.Dtos
{
    /// <summary>
    /// The outer class has no members of its own and only groups the nested types, which callers
    /// reach as MngKargoDto.LoginRequest, MngKargoDto.Order and so on.
    /// </summary>
    public class MngKargoDto
    {
        public class LoginRequest
        {
            /// <summary>
            /// The JsonProperty string, not the C# name, is the key on the wire. Renaming a
            /// property leaves the JSON unchanged, while editing an attribute string changes what
            /// is sent and what is matched on read.
            /// </summary>
            [JsonProperty("customerNumber")]
            public string CustomerNumber { get; set; }

            [JsonProperty("password")]
            public string Password { get; set; }

            /// <summary>
            /// Sent as a JSON number. If a caller never sets it, it goes out as 0, because an int
            /// cannot be left out the way a null string can be.
            /// </summary>
            [JsonProperty("identityType")]
            public int IdentityType { get; set; }
        }

        /// <summary>
        /// Properties are lowercase here, unlike the PascalCase used elsewhere, but the attributes
        /// make the keys the same camelCase either way. The date is a string, so its format is
        /// whatever the caller puts in.
        /// </summary>
        public class ReportDetail 
        {
            [JsonProperty("date")]
            public string date { get; set; }

            [JsonProperty("reportType")]
            public int reportType { get; set; }

            [JsonProperty("subCompany")]
            public int subCompany { get; set; }
        }

        public class LoginResponse
        {
            [JsonProperty("jwt")]
            public string Jwt { get; set; }

            [JsonProperty("refreshToken")]
            public string RefreshToken { get; set; }

            /// <summary>
            /// Both expiry times stay as the raw strings from the response. A caller that wants to
            /// decide when to refresh must parse them itself.
            /// </summary>
            [JsonProperty("jwtExpireDate")]
            public string JwtExpireDate { get; set; }

            [JsonProperty("refreshTokenExpireDate")]
            public string RefreshTokenExpireDate { get; set; }
        }

        /// <summary>
        /// These keys are capitalized, unlike the camelCase keys in the rest of the file. When
        /// reading, Newtonsoft falls back to a case-insensitive match, so "code" also fills Code.
        /// When writing, the exact casing given here is used.
        /// </summary>
        public class Error
        {
            [JsonProperty("Code")]
            public string Code { get; set; }

            [JsonProperty("Message")]
            public string Message { get; set; }

            [JsonProperty("Description")]
            public string Description { get; set; }
        }

        public class ErrorResult
        {
            /// <summary>
            /// Left null when the body has no "error" key, so callers need a null check before
            /// reading Error.Code.
            /// </summary>
            [JsonProperty("error")]
            public Error Error { get; set; }
        }

        /// <summary>
        /// Recipient and Shipper have the same fields but are separate classes. A field added or
        /// renamed in one is not picked up by the other, and the two declare their fields in
        /// different orders.
        /// </summary>
        public class Recipient
        {
            [JsonProperty("customerId")]
            public string CustomerId { get; set; }

            [JsonProperty("refCustomerId")]
            public string RefCustomerId { get; set; }

            [JsonProperty("cityName")]
            public string CityName { get; set; }

            [JsonProperty("districtName")]
            public string DistrictName { get; set; }

            [JsonProperty("cityCode")]
            public int CityCode { get; set; }

            [JsonProperty("districtCode")]
            public int DistrictCode { get; set; }

            [JsonProperty("address")]
            public string Address { get; set; }

            /// <summary>
            /// This key is sent exactly as spelled in the attribute, and the property name shares
            /// that spelling. Changing only the property name keeps the key intact.
            /// </summary>
            [JsonProperty("bussinessPhoneNumber")]
            public string BussinessPhoneNumber { get; set; }

            [JsonProperty("email")]
            public string Email { get; set; }

            [JsonProperty("taxOffice")]
            public string TaxOffice { get; set; }

            [JsonProperty("taxNumber")]
            public string TaxNumber { get; set; }

            [JsonProperty("fullName")]
            public string FullName { get; set; }

            [JsonProperty("homePhoneNumber")]
            public string HomePhoneNumber { get; set; }

            [JsonProperty("mobilePhoneNumber")]
            public string MobilePhoneNumber { get; set; }
        }

        /// <summary>
        /// Wraps a single Recipient under the "recipient" key.
        /// </summary>
        public class RecipientRequest
        {
            [JsonProperty("recipient")]
            public Recipient Recipient { get; set; }
        }

        /// <summary>
        /// Shared by CreateOrderRequest and CreateReturnOrderRequest. The int codes and flags
        /// default to 0 and are always written. Unset strings are written as null unless the
        /// serializer settings say otherwise.
        /// </summary>
        public class Order
        {
            [JsonProperty("referenceId")]
            public string ReferenceId { get; set; }

            [JsonProperty("barcode")]
            public string Barcode { get; set; }

            [JsonProperty("billOfLandingId")]
            public string BillOfLandingId { get; set; }

            /// <summary>
            /// IsCOD is an int flag rather than a bool, so it goes out as 0 or 1 as the caller sets
            /// it. CodAmount is an int and holds whole units only.
            /// </summary>
            [JsonProperty("isCOD")]
            public int IsCOD { get; set; }

            [JsonProperty("codAmount")]
            public int CodAmount { get; set; }

            [JsonProperty("shipmentServiceType")]
            public int ShipmentServiceType { get; set; }

            [JsonProperty("packagingType")]
            public int PackagingType { get; set; }

            [JsonProperty("content")]
            public string Content { get; set; }

            /// <summary>
            /// Three independent int preferences with no shared list, so each one is set and sent
            /// on its own.
            /// </summary>
            [JsonProperty("smsPreference1")]
            public int SmsPreference1 { get; set; }

            [JsonProperty("smsPreference2")]
            public int SmsPreference2 { get; set; }

            [JsonProperty("smsPreference3")]
            public int SmsPreference3 { get; set; }

            [JsonProperty("paymentType")]
            public int PaymentType { get; set; }

            [JsonProperty("deliveryType")]
            public int DeliveryType { get; set; }

            [JsonProperty("description")]
            public string Description { get; set; }

            [JsonProperty("marketPlaceShortCode")]
            public string MarketPlaceShortCode { get; set; }

            [JsonProperty("marketPlaceSaleCode")]
            public string MarketPlaceSaleCode { get; set; }

            [JsonProperty("pudoId")]
            public string PudoId { get; set; }
        }

        /// <summary>
        /// Despite its name, each instance describes one piece: its barcode, its content, and Desi
        /// and Kg as whole numbers. Callers send a List of these.
        /// </summary>
        public class OrderPieceList
        {
            [JsonProperty("barcode")]
            public string Barcode { get; set; }

            [JsonProperty("desi")]
            public int Desi { get; set; }

            [JsonProperty("kg")]
            public int Kg { get; set; }

            [JsonProperty("content")]
            public string Content { get; set; }
        }

        public class CreateOrderRequest
        {
            [JsonProperty("order")]
            public Order Order { get; set; }

            /// <summary>
            /// The property is plural, but its key is "orderPieceList", the same key the
            /// return-order and barcode requests use.
            /// </summary>
            [JsonProperty("orderPieceList")]
            public List<OrderPieceList> OrderPieceLists { get; set; }

            [JsonProperty("recipient")]
            public Recipient Recipient { get; set; }
        }

        /// <summary>
        /// Same Order and piece shapes as CreateOrderRequest, but with a Shipper under "shipper" in
        /// place of the recipient.
        /// </summary>
        public class CreateReturnOrderRequest
        {
            [JsonProperty("order")]
            public Order Order { get; set; }

            [JsonProperty("orderPieceList")]
            public List<OrderPieceList> OrderPieceList { get; set; }

            [JsonProperty("shipper")]
            public Shipper Shipper { get; set; }
        }

        public class Shipper
        {
            [JsonProperty("customerId")]
            public string CustomerId { get; set; }

            [JsonProperty("refCustomerId")]
            public string RefCustomerId { get; set; }

            [JsonProperty("cityCode")]
            public int CityCode { get; set; }

            [JsonProperty("districtCode")]
            public int DistrictCode { get; set; }

            [JsonProperty("cityName")]
            public string CityName { get; set; }

            [JsonProperty("districtName")]
            public string DistrictName { get; set; }

            [JsonProperty("address")]
            public string Address { get; set; }

            [JsonProperty("bussinessPhoneNumber")]
            public string BussinessPhoneNumber { get; set; }

            [JsonProperty("email")]
            public string Email { get; set; }

            [JsonProperty("taxOffice")]
            public string TaxOffice { get; set; }

            [JsonProperty("taxNumber")]
            public string TaxNumber { get; set; }

            [JsonProperty("fullName")]
            public string FullName { get; set; }

            [JsonProperty("homePhoneNumber")]
            public string HomePhoneNumber { get; set; }

            [JsonProperty("mobilePhoneNumber")]
            public string MobilePhoneNumber { get; set; }
        }

        /// <summary>
        /// These keys are PascalCase, unlike most of the file. ShipmentReleaseDate is kept as a
        /// string, with no date parsing.
        /// </summary>
        public class CheckReturnOrder
        {
            [JsonProperty("ReferenceId")]
            public string ReferenceId { get; set; }

            [JsonProperty("ShipmentId")]
            public string ShipmentId { get; set; }

            [JsonProperty("InvoiceSerialNumber")]
            public string InvoiceSerialNumber { get; set; }

            [JsonProperty("InvoiceNumber")]
            public string InvoiceNumber { get; set; }

            [JsonProperty("Barcode")]
            public string Barcode { get; set; }

            [JsonProperty("ShipmentReleaseDate")]
            public string ShipmentReleaseDate { get; set; }
        }

        /// <summary>
        /// All three identifiers are strings, so numeric-looking values are stored as text and
        /// callers compare them as text.
        /// </summary>
        public class CreateOrderResponse
        {
            [JsonProperty("orderInvoiceId")]
            public string OrderInvoiceId { get; set; }

            [JsonProperty("orderInvoiceDetailId")]
            public string OrderInvoiceDetailId { get; set; }

            [JsonProperty("shipperBranchCode")]
            public string ShipperBranchCode { get; set; }
        }
        /// <summary>
        /// Repeats ReferenceId, BillOfLandingId, IsCOD and CodAmount as its own fields instead of
        /// embedding an Order, so these must be copied over field by field.
        /// PrintReferenceBarcodeOnError is an int flag, like IsCOD.
        /// </summary>
        public class CreateBarcodeRequest 
        {
            [JsonProperty("referenceId")]
            public string ReferenceId { get; set; }

            [JsonProperty("billOfLandingId")]
            public string BillOfLandingId { get; set; }

            [JsonProperty("isCOD")]
            public int IsCOD { get; set; }

            [JsonProperty("codAmount")]
            public int CodAmount { get; set; }

            [JsonProperty("printReferenceBarcodeOnError")]
            public int PrintReferenceBarcodeOnError { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("additionalContent1")]
            public string AdditionalContent1 { get; set; }

            [JsonProperty("additionalContent2")]
            public string AdditionalContent2 { get; set; }

            [JsonProperty("additionalContent3")]
            public string AdditionalContent3 { get; set; }

            [JsonProperty("additionalContent4")]
            public string AdditionalContent4 { get; set; }

            [JsonProperty("orderPieceList")]
            public List<OrderPieceList> OrderPieceList { get; set; }
        }

        /// <summary>
        /// One returned barcode. PieceNumber ties Value to a piece of the order, and nothing here
        /// checks that the numbers line up with the pieces that were sent.
        /// </summary>
        public class Barcode
        {
            [JsonProperty("pieceNumber")]
            public int PieceNumber { get; set; }

            [JsonProperty("value")]
            public string Value { get; set; }
        }

        public class CreateBarcodeResponse
        {
            [JsonProperty("referenceId")]
            public string ReferenceId { get; set; }

            [JsonProperty("invoiceId")]
            public string InvoiceId { get; set; }

            [JsonProperty("shipmentId")]
            public string ShipmentId { get; set; }

            /// <summary>
            /// Left null if the response has no "barcodes" key, so callers that loop over it should
            /// check for null first.
            /// </summary>
            [JsonProperty("barcodes")]
            public List<Barcode> Barcodes { get; set; }
        }

        /// <summary>
        /// Every field is a string, including eventSequence and the date-times. Each date-time
        /// comes with its own format and zone fields, so turning one into a DateTime means reading
        /// the value together with its format and zone.
        /// </summary>
        public class DeliveryCargoInfoByBarcodeNumber
        {
            [JsonProperty("referenceId")]
            public string referenceId { get; set; }

            [JsonProperty("shipmentId")]
            public string shipmentId { get; set; }

            [JsonProperty("eventSequence")]
            public string eventSequence { get; set; }

            [JsonProperty("eventStatus")]
            public string eventStatus { get; set; }

            [JsonProperty("eventStatusEn")]
            public string eventStatusEn { get; set; }

            [JsonProperty("eventDateTime")]
            public string eventDateTime { get; set; }

            [JsonProperty("eventDateTimeFormat")]
            public string eventDateTimeFormat { get; set; }

            [JsonProperty("eventDateTimezone")]
            public string eventDateTimezone { get; set; }

            [JsonProperty("eventDateTime2")]
            public string eventDateTime2 { get; set; }

            [JsonProperty("eventDateTime2Format")]
            public string eventDateTime2Format { get; set; }

            [JsonProperty("eventDateTime2zone")]
            public string eventDateTime2zone { get; set; }

            [JsonProperty("location")]
            public string location { get; set; }

            [JsonProperty("country")]
            public string country { get; set; }

            [JsonProperty("locationAddress")]
            public string locationAddress { get; set; }

            [JsonProperty("locationPhone")]
            public string locationPhone { get; set; }

            [JsonProperty("deliveryDateTime")]
            public string deliveryDateTime { get; set; }

            [JsonProperty("deliveryTo")]
            public string deliveryTo { get; set; }

            /// <summary>
            /// Typed as object so that any JSON shape can be read. Newtonsoft stores a primitive
            /// value for a string or number, a JObject or JArray for structured content, and null
            /// for JSON null.
            /// </summary>
            [JsonProperty("description")]
            public object description { get; set; }

            [JsonProperty("pieceTotal")]
            public string pieceTotal { get; set; }
        }

        /// <summary>
        /// A status snapshot. shipmentStatusCode and isDelivered are ints, so an absent key reads
        /// as 0 and cannot be told apart from an explicit 0.
        /// </summary>
        public class DeliveryCargoInfoByBarcodeNumberStatus
        {
            [JsonProperty("orderId")]
            public string orderId { get; set; }

            [JsonProperty("referenceId")]
            public string referenceId { get; set; }

            [JsonProperty("shipmentId")]
            public string shipmentId { get; set; }

            [JsonProperty("shipmentSerialandNumber")]
            public string shipmentSerialandNumber { get; set; }

            [JsonProperty("shipmentDateTime")]
            public string shipmentDateTime { get; set; }

            [JsonProperty("shipmentStatus")]
            public string shipmentStatus { get; set; }

            [JsonProperty("shipmentStatusCode")]
            public int shipmentStatusCode { get; set; }

            [JsonProperty("shipmentStatusExplanation")]
            public string shipmentStatusExplanation { get; set; }

            [JsonProperty("statusDateTime")]
            public string statusDateTime { get; set; }

            [JsonProperty("trackingUrl")]
            public string trackingUrl { get; set; }

            [JsonProperty("isDelivered")]
            public int isDelivered { get; set; }

            [JsonProperty("deliveryDateTime")]
            public string deliveryDateTime { get; set; }

            [JsonProperty("deliveryTo")]
            public string deliveryTo { get; set; }

            /// <summary>
            /// Typed as object, so it takes a primitive value, a JToken or null, depending on what
            /// the response holds.
            /// </summary>
            [JsonProperty("retrieveShipmentId")]
            public object retrieveShipmentId { get; set; }
        }

        /// <summary>
        /// Reuses the Shipper and Recipient classes from the request side, so a change to either
        /// class affects both what is sent and what is read here.
        /// </summary>
        public class DeliveryCargoInfoByBarcodeNumberShipment
        {
            [JsonProperty("shipment")]
            public Shipment shipment { get; set; }

            [JsonProperty("shipmentPieceList")]
            public List<ShipmentPieceList> shipmentPieceList { get; set; }

            [JsonProperty("shipper")]
            public Shipper shipper { get; set; }

            [JsonProperty("recipient")]
            public Recipient recipient { get; set; }
        }

        public class ShipmentPieceList
        {
            [JsonProperty("numberOfPieces")]
            public int numberOfPieces { get; set; }

            /// <summary>
            /// kgDesi, desi and kg are separate int fields. Nothing here derives one from the
            /// others, so each holds only what the response gave.
            /// </summary>
            [JsonProperty("kgDesi")]
            public int kgDesi { get; set; }

            [JsonProperty("barcode")]
            public string barcode { get; set; }

            [JsonProperty("desi")]
            public int desi { get; set; }

            [JsonProperty("kg")]
            public int kg { get; set; }

            [JsonProperty("content")]
            public string content { get; set; }
        }

        /// <summary>
        /// The shipmentServiceType, packagingType, paymentType and deliveryType values are strings
        /// here but ints in Order, and codAmount is a string here but an int in Order. Moving
        /// values between the two shapes needs explicit conversion.
        /// </summary>
        public class Shipment 
        {
            [JsonProperty("shipmentServiceType")]
            public string shipmentServiceType { get; set; }

            [JsonProperty("packagingType")]
            public string packagingType { get; set; }

            [JsonProperty("paymentType")]
            public string paymentType { get; set; }

            [JsonProperty("deliveryType")]
            public string deliveryType { get; set; }

            [JsonProperty("referenceId")]
            public string referenceId { get; set; }

            [JsonProperty("shipmentId")]
            public string shipmentId { get; set; }

            [JsonProperty("shipmentSerialNumber")]
            public string shipmentSerialNumber { get; set; }

            [JsonProperty("shipmentNumber")]
            public string shipmentNumber { get; set; }

            [JsonProperty("shipmentDateTime")]
            public string shipmentDateTime { get; set; }

            [JsonProperty("pieceCount")]
            public int pieceCount { get; set; }

            [JsonProperty("totalKg")]
            public int totalKg { get; set; }

            [JsonProperty("totalDesi")]
            public int totalDesi { get; set; }

            [JsonProperty("totalKgDesi")]
            public int totalKgDesi { get; set; }

            /// <summary>
            /// The amounts are doubles, unlike the int weight and count fields above, so arithmetic
            /// on them follows binary floating-point rounding.
            /// </summary>
            [JsonProperty("total")]
            public double total { get; set; }

            [JsonProperty("kdv")]
            public double kdv { get; set; }

            [JsonProperty("finalTotal")]
            public double finalTotal { get; set; }

            [JsonProperty("shipmentStatusCode")]
            public int shipmentStatusCode { get; set; }

            [JsonProperty("isMarketPlaceShipment")]
            public int isMarketPlaceShipment { get; set; }

            [JsonProperty("isMarketPlacePays")]
            public int isMarketPlacePays { get; set; }

            [JsonProperty("receivingBranch")]
            public string receivingBranch { get; set; }

            [JsonProperty("shipperBranch")]
            public string shipperBranch { get; set; }

            [JsonProperty("description")]
            public object description { get; set; }

            /// <summary>
            /// billOfLandingId is typed as object here but as a string in Order and
            /// CreateBarcodeRequest, so reading it as text needs a conversion.
            /// </summary>
            [JsonProperty("billOfLandingId")]
            public object billOfLandingId { get; set; }

            [JsonProperty("isCOD")]
            public int isCOD { get; set; }

            [JsonProperty("codAmount")]
            public string codAmount { get; set; }

            [JsonProperty("content")]
            public string content { get; set; }

            [JsonProperty("estimatedDeliveryDate")]
            public string estimatedDeliveryDate { get; set; }

            [JsonProperty("deliveryDate")]
            public string deliveryDate { get; set; }

            /// <summary>
            /// An int flag, like isDelivered in the status class. A missing key reads as 0.
            /// </summary>
            [JsonProperty("isDelivered")]
            public int isDelivered { get; set; }

            [JsonProperty("deliveryTo")]
            public string deliveryTo { get; set; }
        }
    }
}
