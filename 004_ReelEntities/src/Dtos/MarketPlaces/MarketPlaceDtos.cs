/*
 * Defines the data shapes passed between marketplace integrations: credential holders, request
 * parameters that pair a UserDto with a MarketPlaceTypes value, order and order-line models,
 * finance statement rows, and delivered, cancelled and invoice-link records. Most classes are
 * plain property bags. The logic sits in a few computed properties: MarketPlaceOrder derives its
 * invoice type and totals from its lines, MarketPlaceOrderLine derives line total and VAT from
 * price, quantity and rate, and MarketPlaceOrderListDto formats the time left until the agreed
 * delivery date. The list DTOs store totals as set values, so they need not match any line sums.
 */
using Newtonsoft.Json;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Reel.Entities.Dtos.MarketPlaces
{
    /// <summary>
    /// Holds client credentials, a refresh token, a stored access token and webadresi for one
    /// store; the access token property is camelCase here but snake_case in IdeaSoftAuthResponse,
    /// so one JSON payload will not fill both classes' token field.
    /// </summary>
    public class IdeaSoftAuthDto
    {
        public string accessToken { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
        public string refresh_token { get; set; }
        public string webadresi { get; set; }
    }

    /// <summary>
    /// Property names match the snake_case fields of an OAuth 2.0 token response, so default
    /// Newtonsoft deserialization binds them without attributes; expires_in is a lifetime in
    /// seconds, not an absolute expiry, so whoever caches access_token must record when it was
    /// received to know when to use refresh_token.
    /// </summary>
    public class IdeaSoftAuthResponse
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
        public string refresh_token { get; set; }
    }

    /// <summary>
    /// Carries a marketplace type tag plus one credential slot per supported marketplace; the slots
    /// are independent properties, so any number of them may be null or filled at once.
    /// </summary>
    public class MarketPlaceAuth
    {
        /// <summary>
        /// Nothing in the class ties this tag to the slots below; the reader of the object decides
        /// which slot the tag selects, so setting the tag without filling the matching slot leaves
        /// that slot null.
        /// </summary>
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public TrendyolAuth TrendyolAuth { get; set; }
        public HepsiBuradaAuth HepsiburadaAuth { get; set; }
        public PazaramaAuth PazaramaAuth { get; set; }
        public IdeaSoftAuthDto IdeaSoftAuth { get; set; }
        public TicimaxAuth TicimaxAuth { get; set; }
        public CicekSepetiAuth CicekSepetiAuth { get; set; }
    }

    /// <summary>
    /// Plain date range; the class does not require StartDate to precede EndDate, so callers must
    /// supply them in order.
    /// </summary>
    public class MarketPlaceOrderListParameterDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Flat order row for lists and invoicing screens that combines order header, invoice and
    /// delivery addresses, seller tax and e-document settings and integration credentials in one
    /// object; TotalPrice, TotalVatPrice and TotalDiscount are stored values, not sums of
    /// OrderLines, so they hold whatever the filler wrote.
    /// </summary>
    public class MarketPlaceOrderListDto
    {
        /// <summary>
        /// Starting with an empty list lets callers add lines without a null check; a later
        /// assignment of null to OrderLines would undo this.
        /// </summary>
        public MarketPlaceOrderListDto()
        {
            OrderLines = new List<MarketPlaceOrderLineListDto>();
        }

        public int Id { get; set; }
        public bool Sec { get; set; }
        public int MarketPlaceSettingId { get; set; }
        public int CargoCompanySettingId { get; set; }
        /// <summary>
        /// Stored as int here, while most other classes use the MarketPlaceTypes enum, so moving a
        /// value between them needs an explicit cast.
        /// </summary>
        public int MarketPlaceType { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public DateTime OrderLastModifiedDate { get; set; }
        public DateTime AgreedDeliveryDate { get; set; }
        public string PackageNumber { get; set; }
        public string PaymentStatus { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public string InvoiceTurkishIdentityNumber { get; set; }
        public string InvoiceTaxNumber { get; set; }
        public string InvoiceTaxOffice { get; set; }
        public string InvoiceAddressId { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoiceEmail { get; set; }
        public string InvoiceFullName { get; set; }
        public string InvoiceCountry { get; set; }
        public string InvoicePhoneNumber { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCounty { get; set; }
        public string InvoiceDistrict { get; set; }
        public string InvoicePostalCode { get; set; }
        public string DeliveryAddressId { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddressEmail { get; set; }
        public string DeliveryAddressName { get; set; }
        public string DeliveryAddressCountry { get; set; }
        public string DeliveryAddressPhoneNumber { get; set; }
        public string DeliveryAddressCity { get; set; }
        public string DeliveryAddressCounty { get; set; }
        public string DeliveryAddressDistrict { get; set; }
        public string DeliveryAddressPostalCode { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string CargoProviderName { get; set; }
        public string CurrencyCode { get; set; }
        public string Statu { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalVatPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public string InvoiceLink { get; set; }
        /// <summary>
        /// A raw byte here, whereas MarketPlaceOrder exposes InvoiceTypes computed from its tax
        /// number and MicroExport flag; storing one into the other requires a cast.
        /// </summary>
        public byte InvoiceType { get; set; }
        public string InvoiceNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string Iban { get; set; }
        public string XlstDosyaYolu { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public string MerchantId { get; set; }
        public string TaxNumber { get; set; }
        public string TaxOffice { get; set; }
        public string MersisNumber { get; set; }
        public string CommercialNumber { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Email { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public bool MicroExport { get; set; }
        public string NesApiKey { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string EASerialNumber { get; set; }
        public string EFSerialNumber { get; set; }
        public string EAMICROSerialNumber { get; set; }
        public string SenderAlias { get; set; }
        public decimal SiparisDesi { get; set; }
        public decimal SiparisKG { get; set; }
        public string EDocumentId { get; set; }
        /// <summary>
        /// Enum-typed connector choice kept beside the seller's serial numbers and credentials, so
        /// one row carries everything needed to issue its e-document.
        /// </summary>
        public EDocumentConnectorTypes eDocumentConnectorType { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string ETTN { get; set; }
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public bool MNG { get; set; }
        public string IdeaSoftAccessToken { get; set; }
        public string IdeaSoftRefreshToken { get; set; }
        public string Mensei { get; set; }
        public string Magaza { get; set; }
        public string Pazaryeri { get; set; }
        /// <summary>
        /// Subtracts DateTime.Now from AgreedDeliveryDate and formats whole days, hours and
        /// minutes, dropping seconds. A zero or positive gap ends in "Kaldı"; a negative gap is
        /// made positive with Duration and printed with a leading minus and "Geçti". Example: a
        /// date 26h30m ahead gives "1 Gün 2 Saat 30 Dk Kaldı"; 3h behind gives "-0 Gün 3 Saat 0 Dk
        /// Geçti". The value changes on every read, and an unset date (DateTime.MinValue) yields a
        /// very large past day count.
        /// </summary>
        public string Termin { get { TimeSpan timeSpan = AgreedDeliveryDate - DateTime.Now; if (timeSpan.TotalSeconds >= 0) return $"{timeSpan.Days} Gün {timeSpan.Hours} Saat {timeSpan.Minutes} Dk Kaldı"; else { timeSpan = timeSpan.Duration(); return $"-{timeSpan.Days} Gün {timeSpan.Hours} Saat {timeSpan.Minutes} Dk Geçti"; } } }
        public List<MarketPlaceOrderLineListDto> OrderLines { get; set; }
    }

    /// <summary>
    /// Settable counterpart of MarketPlaceOrderLine for list rows: TotalPrice and VatPrice are
    /// stored, not derived from Quantity, UnitPrice and VatRate, so they can disagree with those
    /// fields.
    /// </summary>
    public class MarketPlaceOrderLineListDto
    {
        public int MarketPlaceOrderId { get; set; }
        public string ItemId { get; set; }
        public decimal Quantity { get; set; }
        public string ProductSize { get; set; }
        public string StokKisaIsmi { get; set; }
        public string MerchantSku { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Discount { get; set; }
        public decimal MarketPlaceDiscount { get; set; }
        public string ProductColor { get; set; }
        public string SKU { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public string Barcode { get; set; }
        public string Statu { get; set; }
        public decimal TotalPrice { get; set; }
        public string Depo { get; set; }
        public decimal Desi { get; set; }
        public decimal KG { get; set; }
        public bool Paket { get; set; }
        public decimal Bölme { get; set; }
        public bool Bölünmez { get; set; }
        public decimal BölünmeDesi { get; set; }
        public string BölünmeTipi { get; set; }
    }

    /// <summary>
    /// Wraps one finance statement row with the marketplace setting and type it belongs to, so a
    /// single upsert call knows where to file the row.
    /// </summary>
    public class MarketPlaceOrderFinanceUpsertDto
    {
        public CurrentAccountStatement MarketPlaceOrderFinans { get; set; }
        public int MarketPlaceSettingId { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    /// <summary>
    /// Finance statement row shaped like a marketplace's JSON; money fields are double rather than
    /// the decimal used by order models, and several fields are typed Object so they accept any
    /// JSON token without failing deserialization.
    /// </summary>
    public class CurrentAccountStatement
    {
        public string id { get; set; }
        /// <summary>
        /// As an Object, this receives whatever Newtonsoft produces for the token, such as a
        /// DateTime, string, number or null, depending on the JSON and the serializer settings;
        /// readers must check the runtime type before using it.
        /// </summary>
        public Object transactionDate { get; set; }
        public string barcode { get; set; }
        public string transactionType { get; set; }
        public int? receiptId { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Double values can carry binary rounding, so converting them to decimal for totals may
        /// differ from the source in the last digits.
        /// </summary>
        public double debt { get; set; }
        public double credit { get; set; }
        public int paymentPeriod { get; set; }
        public double commissionRate { get; set; }
        public double commissionAmount { get; set; }
        public Object commissionInvoiceSerialNumber { get; set; }
        public double sellerRevenue { get; set; }
        public string orderNumber { get; set; }
        public Object paymentOrderId { get; set; }
        /// <summary>
        /// Nullable, so a missing or null JSON value deserializes to null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? paymentDate { get; set; }
        public int sellerId { get; set; }
        public Object storeId { get; set; }
        public Object storeName { get; set; }
        public Object storeAddress { get; set; }
        public string country { get; set; }
        public string packageNumber { get; set; }
        public string sku { get; set; }
        public string invoiceNumber { get; set; }
        public DateTime? invoiceDate { get; set; }
        public string orderItemNumber { get; set; }
        public int quantity { get; set; }
        public string productName { get; set; }
        public string transactionTypeCategory { get; set; }
        public bool isInvoice { get; set; }
        public bool isIncome { get; set; }
        public DateTime? orderDate { get; set; }
        public DateTime? dueDate { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Each of the three amounts (tax, net, total) has its own currency code string, so they
        /// may be in different currencies and should not be added without checking those codes.
        /// </summary>
        public double taxvalue { get; set; }
        public string taxcurrencyCode { get; set; }
        public double netvalue { get; set; }
        public string netcurrencyCode { get; set; }
        public double amountvalue { get; set; }
        public string amountcurrencyCode { get; set; }
        public string invoiceExplanation { get; set; }

    }

    /// <summary>
    /// Request for statement rows: the user, the marketplace, the date range and a transaction type
    /// filter; like the other parameter classes, it does not check that StartDate precedes EndDate.
    /// </summary>
    public class CurrentAccountStatementParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public CurrentAccountStatementTransactionTypes transactionType { get; set; }
    }

    /// <summary>
    /// Order model built from marketplace data; invoice type and the three totals are read-only
    /// properties recomputed from MicroExport, InvoiceTaxNumber and OrderLines on each read, so
    /// they always reflect the current lines.
    /// </summary>
    public class MarketPlaceOrder
    {
        /// <summary>
        /// The computed totals call Sum on OrderLines, which throws ArgumentNullException on null;
        /// creating the list here keeps a fresh order readable, with all totals zero.
        /// </summary>
        public MarketPlaceOrder()
        {
            OrderLines = new List<MarketPlaceOrderLine>();
        }

        public string OrderId { get; set; }

        /// <summary>
        /// Picks the invoice document type: a non-empty tax number always gives EARSIV; with no tax
        /// number, MicroExport true gives EARSIV and false gives BILGIFISI. Example: tax number ""
        /// and MicroExport false gives BILGIFISI; tax number "123" with either flag gives EARSIV.
        /// </summary>
        public InvoiceTypes InvoiceType
        {
            get
            {
                if (string.IsNullOrEmpty(InvoiceTaxNumber))
                {
                    if (MicroExport)
                        return InvoiceTypes.EARSIV;
                    else
                        return InvoiceTypes.BILGIFISI;
                }
                else
                {
                    return InvoiceTypes.EARSIV;

                }
            }
        }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public DateTime AgreedDeliveryDate { get; set; }
        public DateTime CancelDate { get; set; }
        public string PackageNumber { get; set; }
        public string PaymentStatus { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public string InvoiceTurkishIdentityNumber { get; set; }
        public string InvoiceTaxNumber { get; set; }
        public string InvoiceTaxOffice { get; set; }
        public string InvoiceAddressId { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoiceEmail { get; set; }
        public string InvoiceFullName { get; set; }
        public string InvoiceFirstName { get; set; }
        public string InvoiceLastName { get; set; }
        public string InvoiceCountry { get; set; }
        public string InvoicePhoneNumber { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCounty { get; set; }
        public string InvoiceDistrict { get; set; }
        public string InvoicePostalCode { get; set; }
        public string DeliveryAddressId { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddressEmail { get; set; }
        public string DeliveryAddressName { get; set; }
        public string DeliveryAddressCountry { get; set; }
        public string DeliveryAddressPhoneNumber { get; set; }
        public string DeliveryAddressCity { get; set; }
        public string DeliveryAddressCounty { get; set; }
        public string DeliveryAddressDistrict { get; set; }
        public string DeliveryAddressPostalCode { get; set; }
        public string DeliveryAddressType { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string CargoProviderName { get; set; }
        public string CurrencyCode { get; set; }
        public string Statu { get; set; }
        public string ShipmentPackageStatus { get; set; }
        public string ShipmentPackageId { get; set; }
        /// <summary>
        /// Each total sums the matching line property, so TotalVatPrice is the sum of per-line
        /// rounded VAT rather than VAT on the order total; an empty list gives 0 for all three.
        /// </summary>
        public decimal TotalPrice => OrderLines.Sum(x => x.TotalPrice);
        public decimal TotalVatPrice => OrderLines.Sum(x => x.VatPrice);
        public decimal TotalDiscount => OrderLines.Sum(x => x.Discount);
        /// <summary>
        /// DiscountAmount is a separate settable value and does not feed TotalPrice or
        /// TotalDiscount, so setting it changes no computed total.
        /// </summary>
        public decimal DiscountAmount { get; set; }
        public string InvoiceLink { get; set; }
        public string CargoTrackingLink { get; set; }
        public string CargoSenderNumber { get; set; }
        /// <summary>
        /// Nullable int, left null when not provided; the class gives its values no meaning.
        /// </summary>
        public int? WhoPays { get; set; }
        public bool MicroExport { get; set; }
        public int Warehouse { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Must stay non-null, because the three computed totals above read it on every access.
        /// </summary>
        public List<MarketPlaceOrderLine> OrderLines { get; set; }
    }

    /// <summary>
    /// Order line whose TotalPrice, VatPrice and UnitPriceWithOutVat follow from Quantity,
    /// UnitPrice and VatRate; the VAT formula treats UnitPrice as VAT-inclusive and VatRate as a
    /// fraction, so 0.20 means twenty percent.
    /// </summary>
    public class MarketPlaceOrderLine
    {
        public string ItemId { get; set; }
        public decimal Quantity { get; set; }
        public string ProductSize { get; set; }
        public string MerchantSku { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Removes the per-unit share of the line VAT. Example: Quantity 2, UnitPrice 60, VatRate
        /// 0.20 gives VatPrice 20 and 60 - 20/2 = 50. A Quantity of 0 makes the decimal division
        /// throw DivideByZeroException.
        /// </summary>
        public decimal UnitPriceWithOutVat => UnitPrice - (VatPrice / Quantity);
        public decimal Discount { get; set; }
        public decimal MarketPlaceDiscount { get; set; }
        public string ProductColor { get; set; }
        public string SKU { get; set; }
        public decimal VatRate { get; set; }
        /// <summary>
        /// Computed on each read from TotalPrice and VatRate; it cannot be set, so a
        /// marketplace-supplied VAT amount has no place on this class.
        /// </summary>
        public decimal VatPrice
        {
            get
            {
                decimal vat = 0;

                // Rounds the net amount to two decimals with Math.Round's default banker's
                // rounding (midpoint to even). Example: TotalPrice 120 and VatRate 0.20 give 120 /
                // 1.20 = 100.00.
                vat = Math.Round(TotalPrice / (1 + VatRate), 2);
                // VAT is taken as the remainder after rounding the net, so net plus VAT always
                // equals TotalPrice exactly; 120 - 100.00 = 20.00.
                vat = TotalPrice - vat;
                return vat;
            }
        }
        public string Barcode { get; set; }
        public string Statu { get; set; }
        /// <summary>
        /// Quantity times UnitPrice with no discount subtracted, so Discount and
        /// MarketPlaceDiscount do not affect TotalPrice or VatPrice.
        /// </summary>
        public decimal TotalPrice => Quantity * UnitPrice;
        public string CancelledBy { get; set; }
        public string CancelReason { get; set; }
        public string CancelReasonCode { get; set; }
        /// <summary>
        /// Nullable, so a line with no commission data stays null rather than 0.
        /// </summary>
        public decimal? Commission { get; set; }
    }

    /// <summary>
    /// Order row used for cancelled orders; same layout as MarketPlaceOrderListDto minus
    /// CargoCompanySettingId, CreatedDate, SiparisKG, Mensei, Magaza, Pazaryeri and Termin, with
    /// totals stored rather than computed.
    /// </summary>
    public class MarketPlaceInvoicesCancelOrderListDto
    {
        /// <summary>
        /// Pre-creates the line list so callers can add lines at once.
        /// </summary>
        public MarketPlaceInvoicesCancelOrderListDto()
        {
            OrderLines = new List<MarketPlaceOrderLineListDto>();
        }

        public int Id { get; set; }
        public bool Sec { get; set; }
        public int MarketPlaceSettingId { get; set; }
        public int MarketPlaceType { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public DateTime OrderLastModifiedDate { get; set; }
        public DateTime AgreedDeliveryDate { get; set; }
        public string PackageNumber { get; set; }
        public string PaymentStatus { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public string InvoiceTurkishIdentityNumber { get; set; }
        public string InvoiceTaxNumber { get; set; }
        public string InvoiceTaxOffice { get; set; }
        public string InvoiceAddressId { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoiceEmail { get; set; }
        public string InvoiceFullName { get; set; }
        public string InvoiceCountry { get; set; }
        public string InvoicePhoneNumber { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCounty { get; set; }
        public string InvoiceDistrict { get; set; }
        public string InvoicePostalCode { get; set; }
        public string DeliveryAddressId { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddressEmail { get; set; }
        public string DeliveryAddressName { get; set; }
        public string DeliveryAddressCountry { get; set; }
        public string DeliveryAddressPhoneNumber { get; set; }
        public string DeliveryAddressCity { get; set; }
        public string DeliveryAddressCounty { get; set; }
        public string DeliveryAddressDistrict { get; set; }
        public string DeliveryAddressPostalCode { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string CargoProviderName { get; set; }
        public string CurrencyCode { get; set; }
        public string Statu { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalVatPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public string InvoiceLink { get; set; }
        public byte InvoiceType { get; set; }
        public string InvoiceNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string Iban { get; set; }
        public string XlstDosyaYolu { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public string MerchantId { get; set; }
        public string TaxNumber { get; set; }
        public string TaxOffice { get; set; }
        public string MersisNumber { get; set; }
        public string CommercialNumber { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Email { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public bool MicroExport { get; set; }
        public string NesApiKey { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string EASerialNumber { get; set; }
        public string EFSerialNumber { get; set; }
        public string EAMICROSerialNumber { get; set; }
        public string SenderAlias { get; set; }
        public decimal SiparisDesi { get; set; }
        public string EDocumentId { get; set; }
        public EDocumentConnectorTypes eDocumentConnectorType { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string ETTN { get; set; }
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public bool MNG { get; set; }
        public string IdeaSoftAccessToken { get; set; }
        public string IdeaSoftRefreshToken { get; set; }
        public List<MarketPlaceOrderLineListDto> OrderLines { get; set; }
    }

    /// <summary>
    /// Three string credentials for one marketplace connection; none is checked for presence here.
    /// </summary>
    public class HepsiBuradaAuth
    {
        public string SupplierId { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
    }

    /// <summary>
    /// Pairs one delivered order with its marketplace setting and type for a single upsert.
    /// </summary>
    public class MarketPlaceDeliveredOrderUpsertDto
    {
        public int MarketPlaceSettingId { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public DeliveredOrder Order { get; set; }
    }

    /// <summary>
    /// Unlike the cancelled-order and statement parameters, this request carries no date range,
    /// only the user and the marketplace.
    /// </summary>
    public class GetDeliveredOrderParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }
    /// <summary>
    /// One delivery record identified by package and order numbers with a barcode; DeliveredDate is
    /// non-nullable, so a missing value becomes DateTime.MinValue.
    /// </summary>
    public class DeliveredOrder
    {
        public string Id { get; set; }
        public string Barcode { get; set; }
        public string PackageNumber { get; set; }
        public string OrderNumber { get; set; }
        public string MerchantId { get; set; }
        public DateTime DeliveredDate { get; set; }
    }

    /// <summary>
    /// Queue entry linking a stored order id to free-text Status and IntegrationType strings; no
    /// set of allowed values is enforced here.
    /// </summary>
    public class MarketPlaceOrderIntegrationQueuesAddDto
    {
        public int MarketPlaceOrderId { get; set; }
        public string Status { get; set; }
        public string IntegrationType { get; set; }
    }

    public class GetPackageNumberParameter
    {
        /// <summary>
        /// Creates User and an empty OrderLines list so both are non-null before a caller fills
        /// them.
        /// </summary>
        public GetPackageNumberParameter()
        {
            User = new UserDto();
            OrderLines = new List<PackageNumberRequest>();
        }

        public UserDto User { get; set; }
        public List<PackageNumberRequest> OrderLines { get; set; }
    }

    /// <summary>
    /// Cancelled-order query combining user, marketplace, date range and a status filter.
    /// </summary>
    public class GetCancelledOrderParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public MarketPlaceStatuTypes Status { get; set; }
    }

    /// <summary>
    /// Delegates the order filter details to a separate OrderListParameter object, which stays null
    /// unless a caller assigns it.
    /// </summary>
    public class GetOrderParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public OrderListParameter OrderListParameter { get; set; }
    }

    /// <summary>
    /// Looks up a single order; the lookup details sit in OrderParameter, which is null unless
    /// assigned.
    /// </summary>
    public class GetByOrderNumberParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public OrderParameter OrderParameter { get; set; }
    }
    public class IdResponse
    {
        /// <summary>
        /// Explicitly maps the JSON field "id", so the binding does not depend on the property
        /// name.
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }
    }

    public class GetProductDetailParameterDto
    {
        /// <summary>
        /// Creating User here lets callers set its members directly without a null check.
        /// </summary>
        public GetProductDetailParameterDto()
        {
            User = new UserDto();
        }

        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        /// <summary>
        /// Barcode of the product whose detail is requested.
        /// </summary>
        public string Barkod { get; set; }
    }

    public class GetAllProductParameterDto
    {
        /// <summary>
        /// Same default as the product-detail parameter: User starts non-null.
        /// </summary>
        public GetAllProductParameterDto()
        {
            User = new UserDto();
        }

        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    /// <summary>
    /// Brand and category requests carry only user and marketplace; GetCategoryDetailParameter adds
    /// the category key.
    /// </summary>
    public class GetBrandParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    public class GetCategoryParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    public class GetCategoryDetailParameter
    {
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public string Category { get; set; }
    }

    /// <summary>
    /// Batch of brands for one marketplace; the list is not created by a constructor, so it is null
    /// until assigned.
    /// </summary>
    public class MarketPlaceBrandUpsertDto
    {
        public List<Brands> Brand { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    /// <summary>
    /// One category's code and name plus its detail entries for a given marketplace; CategoryDetail
    /// starts null.
    /// </summary>
    public class MarketPlaceCategoriUpsertDto
    {
        public List<CategoryDetail> CategoryDetail { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    /// <summary>
    /// Invoice link data for one package with arrangement date, row and serial numbers; all strings
    /// except the date, with no format checks.
    /// </summary>
    public class HepsiBuradaInvoiceLinkParameter
    {
        public DateTime ArrangementDate { get; set; }
        public string InvoiceLink { get; set; }
        public string RowNumber { get; set; }
        public string SerialNumber { get; set; }
        public string packageNumber { get; set; }
    }

    #region Entegratör

    /// <summary>
    /// Stored link from a marketplace order or package to an invoice at HttpPath.
    /// </summary>
    public class MarketPlaceInvoiceLink
    {
        public int Id { get; set; }
        public MarketPlaceTypes MarketPlace { get; set; }
        public string OrderNumber { get; set; }
        public string PackageNumber { get; set; }
        public string HttpPath { get; set; }
    }
    #endregion Entegratör
    /// <summary>
    /// Single image reference holding only a url string.
    /// </summary>
    public class Image
    {
        public string url { get; set; }
    }
}
