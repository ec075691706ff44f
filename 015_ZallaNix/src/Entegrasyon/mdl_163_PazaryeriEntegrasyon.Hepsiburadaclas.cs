/*
 * Declares plain property bags for Hepsiburada data, nested inside the module class so that other
 * code reaches them as Hepsiburadaclas members. They cover order lines with their price, invoice,
 * address and cargo parts; order-detail and cancellation lists; price and stock rows; a line-item
 * request with its package reply; and a batch id. None of these types has logic, so any parsing or
 * formatting of their values is left to the code that fills or reads them. Item, Adres and Fatura
 * are shared by several shapes, so changing one of them changes all of those shapes.
 */
using System;
using System.Collections.Generic;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Hepsiburada response shapes that the module's files name and no file held.
    /// </summary>
    public partial class mdl_163_PazaryeriEntegrasyon
    {
        public partial class Hepsiburadaclas
        {
            public partial class aktifurunler
            {
                /// <summary>
                /// One product of the merchant's product list (RootProduct.Data).
                /// </summary>
                public class Datum
                {
                    public string HbSku { get; set; }

                    public string MerchantSku { get; set; }

                    public string Barcode { get; set; }
                }
            }

            public class fiyatstok
            {
                public class fiyatstokliste
                {
                    /// <summary>
                    /// fiyatstokliste repeats listing's seven fields and adds sec, Id, VaryantId,
                    /// LokasyonId and Magaza, so a row can be filled from a listing by copying
                    /// those seven fields. sec is the only bool.
                    /// </summary>
                    public bool sec { get; set; }
                    public string Id { get; set; }
                    public string VaryantId { get; set; }
                    public string LokasyonId { get; set; }
                    public string Magaza { get; set; }
                    public string HepsiburadaSku { get; set; }
                    public string MerchantSku { get; set; }
                    public string ProductName { get; set; }
                    /// <summary>
                    /// Price is a string here and in listing, so the number arrives and leaves as
                    /// text. Any decimal parsing, together with its culture, happens in the code
                    /// that uses it.
                    /// </summary>
                    public string Price { get; set; }
                    public int AvailableStock { get; set; }
                    public int DispatchTime { get; set; }
                    public int MaximumPurchasableQuantity { get; set; }
                }

                public class listing
                {
                    public string HepsiburadaSku { get; set; }
                    public string MerchantSku { get; set; }
                    public string ProductName { get; set; }
                    public string Price { get; set; }
                    public int AvailableStock { get; set; }
                    public int DispatchTime { get; set; }
                    public int MaximumPurchasableQuantity { get; set; }
                }

                public class listings
                {
                    /// <summary>
                    /// The rows of a listings object sit under the property name ls.
                    /// </summary>
                    public List<listing> ls { get; set; }
                }
            }

            public class HepsiburadaSiparisPaketle
            {
                /// <summary>
                /// The request is a list of LineItemRequest entries, each an id with a quantity.
                /// The reply type HepsiburadaPaketleDonus gives back one packageNumber and one
                /// barcode.
                /// </summary>
                public List<LineItemRequest> lineItemRequests { get; set; }
            }

            public class LineItemRequest
            {
                public string id { get; set; }
                public int quantity { get; set; }
            }

            public class HepsiburadaPaketleDonus
            {
                public string packageNumber { get; set; }
                public string barcode { get; set; }
            }

            public class Paketler
            {
                public string SiparisNo { get; set; }
                public List<Item> items { get; set; }
                public string SiparisSeri { get; set; }
                /// <summary>
                /// SiparisSira is an int, while SiparisNo and SiparisSeri are strings.
                /// </summary>
                public int SiparisSira { get; set; }
            }

            /// <summary>
            /// One order line as the order list and the order detail give it.
            /// </summary>
            public class Item
            {
                public string id { get; set; }
                public string orderNumber { get; set; }
                public DateTime orderDate { get; set; }
                public string status { get; set; }
                public string sku { get; set; }
                public int quantity { get; set; }
                public decimal vatRate { get; set; }
                /// <summary>
                /// totalPrice is a Tutar object, so the amount is read as totalPrice.amount, and a
                /// null totalPrice has to be checked first.
                /// </summary>
                public Tutar totalPrice { get; set; }
                public bool isMicroExport { get; set; }
                public string customerId { get; set; }
                public Fatura invoice { get; set; }
                public Adres shippingAddress { get; set; }
                public Kargo cargoCompanyModel { get; set; }
            }

            public class Tutar
            {
                public decimal amount { get; set; }
            }

            public class Adres
            {
                public string addressId { get; set; }
                public string address { get; set; }
                public string name { get; set; }
                public string email { get; set; }
                public string countryCode { get; set; }
                public string district { get; set; }
                public string city { get; set; }
                public string postalCode { get; set; }
            }

            public class Fatura
            {
                public string turkishIdentityNumber { get; set; }
                public string taxNumber { get; set; }
                public string taxOffice { get; set; }
                public Adres address { get; set; }
            }

            public class Kargo
            {
                public string name { get; set; }
                public string trackingUrl { get; set; }
            }

            public class siparis
            {
                public class RootObject
                {
                    public List<Item> items { get; set; }
                }
            }

            public class siparisdetay
            {
                public class RootObject
                {
                    public string productColor { get; set; }
                    /// <summary>
                    /// siparisdetay.RootObject has deliveryAddress and invoice at its own level as
                    /// well as the shippingAddress and invoice inside each Item, so the same kind
                    /// of data can appear at two levels.
                    /// </summary>
                    public Adres deliveryAddress { get; set; }
                    public Fatura invoice { get; set; }
                    public List<Item> items { get; set; }
                }
            }

            public class siparisiptal
            {
                public class RootObject
                {
                    /// <summary>
                    /// Inside siparisiptal the name Item resolves to the nested siparisiptal.Item
                    /// below, not to the outer order-line Item. This list therefore holds
                    /// cancellation lines with lineItemId and cancelDate.
                    /// </summary>
                    public List<Item> items { get; set; }
                }

                /// <summary>
                /// One cancelled order line.
                /// </summary>
                public class Item
                {
                    public string orderNumber { get; set; }
                    public string lineItemId { get; set; }
                    public string merchantId { get; set; }
                    public string sku { get; set; }
                    public string merchantSku { get; set; }
                    public int quantity { get; set; }
                    /// <summary>
                    /// cancelDate is nullable, so a cancellation line with no date reads as null
                    /// instead of DateTime.MinValue.
                    /// </summary>
                    public DateTime? cancelDate { get; set; }
                    public string cancelledBy { get; set; }
                    public string cancelReasonCode { get; set; }
                }
            }

            public class batchId
            {
                /// <summary>
                /// batchId wraps a single id string.
                /// </summary>
                public string id { get; set; }
            }
        }
    }
}
