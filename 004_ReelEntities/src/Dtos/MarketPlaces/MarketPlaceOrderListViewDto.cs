/*
 * Flattens one marketplace order line into a single row with no nested objects. The row joins
 * order and package numbers, customer delivery and invoice addresses, per-order and per-line
 * prices, store credentials and company identity, e-document numbering and package size values.
 * The class has no methods, so every value must arrive already resolved by whoever builds it.
 * IntegratorCompanyType is typed as an enum, while MarketPlaceType and InvoiceType are raw bytes,
 * so comparing those two with an enum takes an explicit cast.
 */
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class MarketPlaceOrderListViewDto
    {
        /// <summary>
        /// OrderDate, OrderCreatedDate and AgreedDeliveryDate are non-nullable. A row built without
        /// them holds DateTime.MinValue, not null, and the same holds for OrderLastModifiedDate and
        /// InvoiceDate below.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public DateTime AgreedDeliveryDate { get; set; }
        public string OrderNumber { get; set; }
        public string PackageNumber { get; set; }
        public string StokKisaIsmi { get; set; }
        public string MerchantSku { get; set; }
        public string SKU { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        public string ProductColor { get; set; }
        public string ProductSize { get; set; }
        public string CustomerName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddressCity { get; set; }
        public string DeliveryAddressCountry { get; set; }
        public string DeliveryAddressDistrict { get; set; }
        public string DeliveryAddressCounty { get; set; }
        /// <summary>
        /// Pazaryeri is free text, separate from the byte MarketPlaceType further down, and nothing
        /// in this class keeps the two consistent.
        /// </summary>
        public string Pazaryeri { get; set; }
        public string DeliveryAddressPostalCode { get; set; }
        public string DeliveryAddressPhoneNumber { get; set; }
        public string DeliveryAddressName { get; set; }
        /// <summary>
        /// Audit fields keep the pattern used by the other DTOs here: creator and creation date are
        /// required, the modify and delete pairs are nullable, and IsActive is false until set.
        /// </summary>
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both setting ids are plain ints, so a row with no cargo company setting reads 0 rather
        /// than null.
        /// </summary>
        public int MarketPlaceSettingId { get; set; }
        public int CargoCompanySettingId { get; set; }
        public string Magaza { get; set; }
        /// <summary>
        /// MarketPlaceType is a byte here, while MarketPlaceOrderUpsertDto and the parameter DTOs
        /// use the MarketPlaceTypes enum, so moving a value between them needs a cast.
        /// </summary>
        public byte MarketPlaceType { get; set; }
        public string OrderId { get; set; }
        public DateTime OrderLastModifiedDate { get; set; }
        public string PaymentStatus { get; set; }
        public string CustomerId { get; set; }
        public string CustomerEmail { get; set; }
        /// <summary>
        /// The Invoice fields are a parallel set of strings to the DeliveryAddress fields. A mapper
        /// must fill each set on its own, because neither is derived from the other.
        /// </summary>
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
        public string DeliveryAddressEmail { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string CargoProviderName { get; set; }
        public string CurrencyCode { get; set; }
        public string Statu { get; set; }
        /// <summary>
        /// Money values are decimals: order totals here, and per-line UnitPrice, Discount,
        /// MarketPlaceDiscount, VatRate and VatPrice further down. No property recomputes one from
        /// another, so they must be set consistently by the source.
        /// </summary>
        public decimal ItemTotalPrice { get; set; }
        public decimal TotalVatPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        /// <summary>
        /// InvoiceLink is a bool, not link text, unlike SendInvoiceLinkResponse.InvoiceLink, which
        /// holds a string.
        /// </summary>
        public bool InvoiceLink { get; set; }
        public byte InvoiceType { get; set; }
        public string InvoiceNumber { get; set; }
        public string ItemId { get; set; }
        public string ProductCode { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Discount { get; set; }
        public decimal MarketPlaceDiscount { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public string Barcode { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        /// <summary>
        /// Credentials and company identity sit on every order row. Any serialization of this DTO,
        /// which by default writes all public properties, therefore carries them along with the
        /// order data.
        /// </summary>
        public string Iban { get; set; }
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
        public string sto_yer_kod { get; set; }
        /// <summary>
        /// CompanyId and BranchId are non-nullable ints, so an unset value reads 0.
        /// </summary>
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public bool MicroExport { get; set; }
        /// <summary>
        /// These connection and serial-number strings sit next to IntegratorCompanyType and the
        /// EDocumentId, ETTN and invoice send flags below, which together form the row's e-document
        /// data.
        /// </summary>
        public string NesApiKey { get; set; }
        public string SenderAlias { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string EASerialNumber { get; set; }
        public string EFSerialNumber { get; set; }
        public string EAMICROSerialNumber { get; set; }
        /// <summary>
        /// Desi and KG are plain decimals with no unit conversion in this class. Paket, Bölme,
        /// Bölünmez, BölünmeDesi and BölünmeTipi sit with them under their names as they stand.
        /// </summary>
        public decimal Desi { get; set; }
        public decimal KG { get; set; }
        public bool Paket { get; set; }
        public decimal Bölme { get; set; }
        public bool Bölünmez { get; set; }
        public decimal BölünmeDesi { get; set; }
        public string BölünmeTipi { get; set; }
        public string EDocumentId { get; set; }
        public DateTime InvoiceDate { get; set; }
        public Enums.EDocumentConnectorTypes IntegratorCompanyType { get; set; }
        public string ETTN { get; set; }
        /// <summary>
        /// InvoicesIsSend and InvoicesIsSuccess are separate flags, so a row can hold a send that
        /// did not succeed (true, false). Both start as false.
        /// </summary>
        public bool InvoicesIsSend { get; set; }
        public bool InvoicesIsSuccess { get; set; }
        public bool MNG { get; set; }
        /// <summary>
        /// Both tokens travel on the row as plain strings next to the other credentials, with no
        /// expiry field beside them.
        /// </summary>
        public string IdeaSoftAccessToken { get; set; }
        public string IdeaSoftRefreshToken { get; set; }
        public string XlstDosyaYolu { get; set; }
        public string Mensei { get; set; }
    }
}
