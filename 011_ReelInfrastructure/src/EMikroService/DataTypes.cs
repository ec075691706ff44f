// The Firmbox service's data types that the service reference files lack, with the members
// their callers read or set.
namespace Reel.Infrastructure.EMikroService {
    using System;

    /// <summary>
    /// This class declares no members: XmlSerializer writes an instance as an empty element and,
    /// when reading, skips any child elements the service sends, so only whether the element is
    /// present survives. The same holds for every other class in this block whose body is empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AccountCustomDocumentSerialDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AccountDocumentSerialDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ApplicationResponseOperationDataInfo {
    }

    /// <summary>
    /// A code and its text, read as two child elements in this order; Status, EnvelopeStatus and
    /// CenterStatus below all take this shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ConstantItem {
        /// <summary>
        /// Once Order is set on one element member of a class, XmlSerializer requires it on all of
        /// them and throws InvalidOperationException when the serializer is built otherwise; a
        /// member added here needs Order=2 or higher.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CreditNoteDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CreditNoteDataQInfo {
    }

    /// <summary>
    /// A despatch advice as the service lists it: ids and serial, a tax id and title, a header with
    /// dates, a line count and a status, as elements in the order 0 to 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchAdviceDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GIBSerial { get; set; }

        /// <summary>
        /// A long without IsNullable: a missing element leaves 0, so an absent value cannot be told
        /// apart from 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long GIBSerialId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserTaxIdentification { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UserTitle { get; set; }

        /// <summary>
        /// A nested type is read as a child element, and its own members are looked up in the same
        /// namespace because every type here has the same XmlType namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DocumentHeaderDataInfo DocumentHeader { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DocumentSummaryDataInfo Summary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ConstantItem Status { get; set; }
    }

    /// <summary>
    /// Only LineCount is declared, so any other summary elements in a reply are skipped, and an
    /// absent LineCount reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentSummaryDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int LineCount { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ResponseDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description { get; set; }

        /// <summary>
        /// With IsNullable=true, a null Date is written as an element marked xsi:nil instead of
        /// being left out, and a nil element reads back as null; a plain DateTime such as
        /// SectionFirstDate below gets DateTime.MinValue when its element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> Date { get; set; }
    }

    /// <summary>
    /// The first and last date of a section, plus two statuses, each a code with its description.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveDetailDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime SectionFirstDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime SectionLastDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ConstantItem Status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConstantItem CenterStatus { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchAdviceDataQInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchReceiptAdviceOperationDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchResponseDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentCurrentStatusDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentDataInfo {
    }

    /// <summary>
    /// Both dates are nullable, so a header without a despatch date reads with DespatchDate null
    /// and no exception.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentHeaderDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> DocumentDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> DespatchDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentPackageStatusDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentQueuStateFilterDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentQueueState {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentTransactionHeaderDataInfo {
    }

    /// <summary>
    /// Four elements in a fixed order; DownloadWithEnvelope goes out as the text true or false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DownloadDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DownloadType DataType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool DownloadWithEnvelope { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ItemPositionType ItemPosition { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveCancellationDataInfo {
    }

    /// <summary>
    /// FirmboxSoap names this as a known type on most of its operations; having no members, it
    /// carries no data itself.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FirmboxResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GetDespatchAdviceRequest {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GetDespatchAdviceResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class IncorrectDetailInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class IncorrectOperationDataInfo {
    }

    /// <summary>
    /// Sixteen elements, Order 0 to 15, must arrive in this sequence. A new member has to take
    /// Order 16 or higher, or the others must be renumbered.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GIBSerial { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long GIBSerialId { get; set; }

        /// <summary>
        /// The enum is written and read by member name, Basic or Trading; any other text in a reply
        /// makes deserialization throw InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProfileType InvoiceType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string InvoiceTypeCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UserTaxIdentification { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UserTitle { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InvoiceCurrencyCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DocumentHeaderDataInfo DocumentHeader { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InvoiceSummaryDataInfo Summary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ConstantItem Status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ConstantItem EnvelopeStatus { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> EnvelopeCreateDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> EnvelopeDate { get; set; }

        /// <summary>
        /// XmlElement on an array, not XmlArray: each response is its own Responses element
        /// directly inside the invoice, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ResponseDataInfo[] Responses { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public EArchiveDetailDataInfo EArchiveDetail { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceDataQInfo {
    }

    /// <summary>
    /// XmlSerializer maps enum values by member name, and this enum declares none, so none of its
    /// values has a text form; the same applies to ObjectionMethodType, ReferenceContentType and
    /// ServiceViewStyle.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceDateType {
    }

    /// <summary>
    /// Decimals are written in invariant form with a dot whatever the thread culture, and their
    /// scale is kept: 118.50m goes out as "118.50". A missing element reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceSummaryDataInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal TaxExclusiveAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal TaxInclusiveAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal AllowanceTotalAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ChargeTotalAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal PayableAmount { get; set; }
    }

    /// <summary>
    /// Basic is 0 and Trading is 1 in C#, but only the names reach the XML, so reordering the
    /// members changes only which one is the default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ProfileType {
        Basic,
        Trading,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceHeaderDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceOperationDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LastDocumentDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ObjectionMethodType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ReceiptAdviceDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ReferenceContentType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ResponseCustomDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SearchCriteriaDataInfo {
        /// <summary>
        /// ctInvoiceDate is the only member and the default, so every new instance sends that
        /// criterion unless the enum gains members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SearchCriteriaType CriteriaType { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SearchCriteriaType {
        ctInvoiceDate,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceDocument {
        /// <summary>
        /// The bytes travel as base64 text and are decoded again on read; a null array is left out
        /// of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] binaryData { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceDocumentReferanceDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceDocumentValidationData {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceReturn {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceUBLTRDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ServiceViewStyle {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TagDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserDataInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserPacketInfo {
    }

    /// <summary>
    /// As with the other empty types above, an instance carries no data through XmlSerializer; to
    /// read fields from a reply, properties with XmlElement and Order have to be added.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ZReportDataInfo {
    }

}
