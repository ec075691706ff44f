namespace ZallaNix.Entegrasyon
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    using Newtonsoft.Json;

    using MideBex;
    using Reel.Entities.Dtos.MarketPlaces;


    using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas;
    using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.ciceksepeti;
    using TeldaRia;


    /// <summary>
    /// The MDL_163_ pazaryeri.
    /// </summary>
    public partial class mdl_163_PazaryeriEntegrasyon : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// The hepsiburadaclas.
        /// </summary>
        public partial class Hepsiburadaclas
        {
            /// <summary>
            /// The aktifurunler.
            /// </summary>
            public partial class aktifurunler
            {
                /// <summary>
                /// The product attribute.
                /// </summary>
                public class ProductAttribute
                {
                    /// <summary>
                    /// Gets or Sets Name.
                    /// </summary>
                    public string Name { get; set; }

                    /// <summary>
                    /// Gets or Sets Value.
                    /// </summary>
                    public string Value { get; set; }

                    /// <summary>
                    /// Gets or Sets Mandatory.
                    /// </summary>
                    public bool Mandatory { get; set; }
                }

                /// <summary>
                /// The root product.
                /// </summary>
                public class RootProduct
                {
                    /// <summary>
                    /// Gets or Sets Success.
                    /// </summary>
                    public bool Success { get; set; }

                    /// <summary>
                    /// Gets or Sets Code.
                    /// </summary>
                    public int Code { get; set; }

                    /// <summary>
                    /// Gets or Sets Version.
                    /// </summary>
                    public int Version { get; set; }

                    /// <summary>
                    /// Gets or Sets Message.
                    /// </summary>
                    public object Message { get; set; }

                    /// <summary>
                    /// Gets or Sets TotalElements.
                    /// </summary>
                    public int TotalElements { get; set; }

                    /// <summary>
                    /// Gets or Sets TotalPages.
                    /// </summary>
                    public int TotalPages { get; set; }

                    /// <summary>
                    /// Gets or Sets Number.
                    /// </summary>
                    public int Number { get; set; }

                    /// <summary>
                    /// Gets or Sets NumberOfElements.
                    /// </summary>
                    public int NumberOfElements { get; set; }

                    /// <summary>
                    /// Gets or Sets a value indicating whether First.
                    /// </summary>
                    public bool First { get; set; }

                    /// <summary>
                    /// Gets or Sets a value indicating whether Last.
                    /// </summary>
                    public bool Last { get; set; }

                    /// <summary>
                    /// Gets or Sets Data.
                    /// </summary>
                    public List<aktifurunler.Datum> Data { get; set; }
                }
            }

            /// <summary>
            /// The muh.
            /// </summary>
            public class Muh
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="Muh"/> class.
                /// </summary>
                public Muh()
                {
                }

                /// <summary>
                /// The item.
                /// </summary>
                public class Item
                {
                    /// <summary>
                    /// Gets or Sets Sku.
                    /// </summary>
                    public string sku { get; set; }

                    /// <summary>
                    /// Gets or Sets PackageNumber.
                    /// </summary>
                    public string packageNumber { get; set; }

                    /// <summary>
                    /// Gets or Sets OrderNumber.
                    /// </summary>
                    public string orderNumber { get; set; }

                    /// <summary>
                    /// Gets or Sets SapNumber.
                    /// </summary>
                    public string sapNumber { get; set; }

                    /// <summary>
                    /// Gets or Sets Quantity.
                    /// </summary>
                    public int quantity { get; set; }

                    /// <summary>
                    /// Gets or Sets TotalAmount.
                    /// </summary>
                    public string totalAmount { get; set; }

                    /// <summary>
                    /// Gets or Sets TaxAmount.
                    /// </summary>
                    public string taxAmount { get; set; }

                    /// <summary>
                    /// Gets or Sets NetAmount.
                    /// </summary>
                    public string netAmount { get; set; }

                    /// <summary>
                    /// Gets or Sets DueDate.
                    /// </summary>
                    public DateTime dueDate { get; set; }

                    /// <summary>
                    /// Gets or Sets PaymentDate.
                    /// </summary>
                    public DateTime paymentDate { get; set; }

                    /// <summary>
                    /// Gets or Sets InvoiceDate.
                    /// </summary>
                    public DateTime invoiceDate { get; set; }

                    /// <summary>
                    /// Gets or Sets InvoiceNumber.
                    /// </summary>
                    public string invoiceNumber { get; set; }

                    /// <summary>
                    /// Gets or Sets InvoiceExplanation.
                    /// </summary>
                    public string invoiceExplanation { get; set; }
                }

                /// <summary>
                /// The root object.
                /// </summary>
                public class RootObject
                {
                    /// <summary>
                    /// Gets or Sets Count.
                    /// </summary>
                    public int count { get; set; }

                    /// <summary>
                    /// Gets or Sets Items.
                    /// </summary>
                    public List<Muh.Item> items { get; set; }
                }
            }
        }

        /// <summary>
        /// The ciceksepeti.
        /// </summary>
        public class ciceksepeti
        {
            /// <summary>
            /// Gets or Sets ciceksepetibatchId.
            /// </summary>
            public class ciceksepetibatchId
            {
                /// <summary>
                /// Gets or Sets BatchId.
                /// </summary>
                public string batchId { get; set; }
            }

            /// <summary>
            /// Gets or Sets OrderItemTextListModel.
            /// </summary>
            public class OrderItemTextListModel
            {
                /// <summary>
                /// Gets or Sets Text.
                /// </summary>
                public string text { get; set; }

                /// <summary>
                /// Gets or Sets Value.
                /// </summary>
                public string value { get; set; }
            }

            /// <summary>
            /// Gets or Sets SupplierOrderListWithBranch.
            /// </summary>
            public class SupplierOrderListWithBranch
            {
                /// <summary>
                /// Gets or Sets BranchId.
                /// </summary>
                public int branchId { get; set; }

                /// <summary>
                /// Gets or Sets CustomerId.
                /// </summary>
                public int customerId { get; set; }

                /// <summary>
                /// Gets or Sets AccountCode.
                /// </summary>
                public string accountCode { get; set; }

                /// <summary>
                /// Gets or Sets AccountCodePrefix.
                /// </summary>
                public string accountCodePrefix { get; set; }

                /// <summary>
                /// Gets or Sets OrderId.
                /// </summary>
                public int orderId { get; set; }

                /// <summary>
                /// Gets or Sets OrderItemId.
                /// </summary>
                public int orderItemId { get; set; }

                /// <summary>
                /// Gets or Sets OrderCreateDate.
                /// </summary>
                public string orderCreateDate { get; set; }

                /// <summary>
                /// Gets or Sets OrderCreateTime.
                /// </summary>
                public string orderCreateTime { get; set; }

                /// <summary>
                /// Gets or Sets OrderPaymentType.
                /// </summary>
                public string orderPaymentType { get; set; }

                /// <summary>
                /// Gets or Sets OrderItemStatusId.
                /// </summary>
                public int orderItemStatusId { get; set; }

                /// <summary>
                /// Gets or Sets OrderProductStatus.
                /// </summary>
                public string orderProductStatus { get; set; }

                /// <summary>
                /// Gets or Sets OrderItemTextListModel.
                /// </summary>
                public List<OrderItemTextListModel> orderItemTextListModel { get; set; }

                /// <summary>
                /// Gets or Sets Discount.
                /// </summary>
                public double discount { get; set; }

                /// <summary>
                /// Gets or Sets TotalPrice.
                /// </summary>
                public double totalPrice { get; set; }

                /// <summary>
                /// Gets or Sets Tax.
                /// </summary>
                public double tax { get; set; }

                /// <summary>
                /// Gets or Sets ReceiverName.
                /// </summary>
                public string receiverName { get; set; }

                /// <summary>
                /// Gets or Sets ReceiverAddress.
                /// </summary>
                public string receiverAddress { get; set; }

                /// <summary>
                /// Gets or Sets DeliveryType.
                /// </summary>
                public string deliveryType { get; set; }

                /// <summary>
                /// Gets or Sets DeliveryDate.
                /// </summary>
                public string deliveryDate { get; set; }

                /// <summary>
                /// Gets or Sets RequestedDeliveryDate.
                /// </summary>
                public string requestedDeliveryDate { get; set; }

                /// <summary>
                /// Gets or Sets CargoCompany.
                /// </summary>
                public string cargoCompany { get; set; }

                /// <summary>
                /// Gets or Sets ReceiverCity.
                /// </summary>
                public string receiverCity { get; set; }

                /// <summary>
                /// Gets or Sets ReceiverRegion.
                /// </summary>
                public string receiverRegion { get; set; }

                /// <summary>
                /// Gets or Sets SenderName.
                /// </summary>
                public string senderName { get; set; }

                /// <summary>
                /// Gets or Sets SenderAddress.
                /// </summary>
                public string senderAddress { get; set; }

                /// <summary>
                /// Gets or Sets SenderTaxNumber.
                /// </summary>
                public string senderTaxNumber { get; set; }

                /// <summary>
                /// Gets or Sets SenderTaxOfficeName.
                /// </summary>
                public string senderTaxOfficeName { get; set; }

                /// <summary>
                /// Gets or Sets SenderCity.
                /// </summary>
                public string senderCity { get; set; }

                /// <summary>
                /// Gets or Sets SenderRegion.
                /// </summary>
                public string senderRegion { get; set; }

                /// <summary>
                /// Gets or Sets CargoNumber.
                /// </summary>
                public string cargoNumber { get; set; }

                /// <summary>
                /// Gets or Sets ShipmentTrackingUrl.
                /// </summary>
                public string shipmentTrackingUrl { get; set; }

                /// <summary>
                /// Gets or Sets ProductId.
                /// </summary>
                public int productId { get; set; }

                /// <summary>
                /// Gets or Sets ProductCode.
                /// </summary>
                public string productCode { get; set; }

                /// <summary>
                /// Gets or Sets Code.
                /// </summary>
                public string code { get; set; }

                /// <summary>
                /// Gets or Sets Name.
                /// </summary>
                public string name { get; set; }

                /// <summary>
                /// Gets or Sets Quantity.
                /// </summary>
                public int quantity { get; set; }

                /// <summary>
                /// Gets or Sets QuantityUnit.
                /// </summary>
                public string quantityUnit { get; set; }
            }

            /// <summary>
            /// filtregetorder.
            /// </summary>
            public class filtregetorder
            {
                /// <summary>
                /// Gets or Sets StartDate.
                /// </summary>
                public DateTime startDate { get; set; }

                /// <summary>
                /// Gets or Sets EndDate.
                /// </summary>
                public DateTime endDate { get; set; }

                /// <summary>
                /// Gets or Sets StoreId.
                /// </summary>
                public int storeId { get; set; } = 1;

                /// <summary>
                /// Gets or Sets BranchIdList.
                /// </summary>
                public List<int> branchIdList { get; set; } = new List<int>();

                /// <summary>
                /// Gets or Sets PageSize.
                /// </summary>
                public int pageSize { get; set; } = 1999;

                /// <summary>
                /// Gets or Sets Page.
                /// </summary>
                public int page { get; set; } = 0;
            }

            /// <summary>
            /// Gets or Sets filtregetproductsdetaillist.
            /// </summary>
            public class filtregetproductsdetaillist
            {
                /// <summary>
                /// Gets or Sets SupplierId.
                /// </summary>
                public int supplierId { get; set; }

                /// <summary>
                /// Gets or Sets SupplierProductCode.
                /// </summary>
                public string supplierProductCode { get; set; } = string.Empty;

                /// <summary>
                /// Gets or Sets ProductCode.
                /// </summary>
                public string productCode { get; set; } = string.Empty;

                /// <summary>
                /// Gets or Sets PageSize.
                /// </summary>
                public int pageSize { get; set; } = 1999;

                /// <summary>
                /// Gets or Sets Page.
                /// </summary>
                public int page { get; set; } = 0;
            }

            /// <summary>
            /// Gets or Sets products.
            /// </summary>
            public class products
            {
                /// <summary>
                /// Gets or Sets Items.
                /// </summary>
                public List<itemsbase> items { get; set; }
            }

            /// <summary>
            /// Gets or Sets itemsbase.
            /// </summary>
            public class itemsbase
            {
                /// <summary>
                /// Gets or Sets Barcode.
                /// </summary>
                public string barcode { get; set; } = "";

                /// <summary>
                /// Gets or Sets StockQuantity.
                /// </summary>
                public int stockQuantity { get; set; } = 0;

                /// <summary>
                /// Gets or Sets ListPrice.
                /// </summary>
                public decimal listPrice { get; set; } = 0;

                /// <summary>
                /// Gets or Sets SalesPrice.
                /// </summary>
                public decimal salesPrice { get; set; } = 0;
            }

            /// <summary>
            /// Gets or Sets productsv2.
            /// </summary>
            public class productsv2
            {
                /// <summary>
                /// Gets or Sets StockCode.
                /// </summary>
                public string stockCode { get; set; } = "";

                /// <summary>
                /// Gets or Sets StockQuantity.
                /// </summary>
                public int StockQuantity { get; set; } = 0;

                /// <summary>
                /// Gets or Sets ListPrice.
                /// </summary>
                public decimal listPrice { get; set; } = 0;

                /// <summary>
                /// Gets or Sets SalesPrice.
                /// </summary>
                public decimal salesPrice { get; set; } = 0;
            }

            /// <summary>
            /// Gets or Sets RootObject.
            /// </summary>
            public class RootObject
            {
                /// <summary>
                /// Gets or Sets OrderListCount.
                /// </summary>
                public int orderListCount { get; set; }

                /// <summary>
                /// Gets or Sets SupplierOrderListWithBranch.
                /// </summary>
                public List<SupplierOrderListWithBranch> supplierOrderListWithBranch { get; set; }
            }

            /// <summary>
            /// Gets or Sets filterprice.
            /// </summary>
            public class filterprice
            {
                /// <summary>
                /// Gets or Sets FirstPrice.
                /// </summary>
                public decimal firstPrice { get; set; }

                /// <summary>
                /// Gets or Sets Price.
                /// </summary>
                public decimal price { get; set; }

                /// <summary>
                /// Gets or Sets TotalPrice.
                /// </summary>
                public decimal totalPrice { get; set; }

                /// <summary>
                /// Gets or Sets ExternalId.
                /// </summary>
                public string externalId { get; set; }

                /// <summary>
                /// Gets or Sets StoreId.
                /// </summary>
                public int storeId { get; set; }

                /// <summary>
                /// Gets or Sets SupplierId.
                /// </summary>
                public int supplierId { get; set; }
            }

            /// <summary>
            /// Gets or Sets fiyatlistesi.
            /// </summary>
            public class fiyatlistesi : filterprice
            {
                /// <summary>
                /// Gets or Sets a value indicating whether Sec.
                /// </summary>
                [Display(Order = 0)]
                public bool sec { get; set; }

                /// <summary>
                /// Gets or Sets Kodu.
                /// </summary>
                public string Kodu { get; set; }

                /// <summary>
                /// Gets or Sets Adi.
                /// </summary>
                public string Adi { get; set; }

                /// <summary>
                /// Gets or Sets Tax.
                /// </summary>
                public int tax { get; set; }
            }

            /// <summary>
            /// Gets or Sets filterestok.
            /// </summary>
            public class filterestok
            {
                /// <summary>
                /// Gets or Sets ExternalId.
                /// </summary>
                public string externalId { get; set; }

                /// <summary>
                /// Gets or Sets StockQuantity.
                /// </summary>
                public decimal stockQuantity { get; set; }

                /// <summary>
                /// Gets or Sets SupplierId.
                /// </summary>
                public int supplierId { get; set; }
            }

            /// <summary>
            /// Gets or Sets stoklistesi.
            /// </summary>
            public class stoklistesi : filterestok
            {
                /// <summary>
                /// Gets or Sets a value indicating whether Sec.
                /// </summary>
                public bool sec { get; set; }

                /// <summary>
                /// Gets or Sets Kodu.
                /// </summary>
                public string Kodu { get; set; }

                /// <summary>
                /// Gets or Sets Adi.
                /// </summary>
                public string Adi { get; set; }
            }

            /// <summary>
            /// Gets or Sets MarketProductStatus.
            /// </summary>
            public class MarketProductStatus
            {
                /// <summary>
                /// Gets or Sets RejectDescription.
                /// </summary>
                public string rejectDescription { get; set; }

                /// <summary>
                /// Gets or Sets MarketProductStatusTypeId.
                /// </summary>
                public int marketProductStatusTypeId { get; set; }

                /// <summary>
                /// Gets or Sets MarketProductStatusType.
                /// </summary>
                public string marketProductStatusType { get; set; }
            }

            /// <summary>
            /// Gets or Sets ProductPrice.
            /// </summary>
            public class ProductPrice
            {
                /// <summary>
                /// Gets or Sets Price.
                /// </summary>
                public int price { get; set; }

                /// <summary>
                /// Gets or Sets TotalPrice.
                /// </summary>
                public int totalPrice { get; set; }

                /// <summary>
                /// Gets or Sets BuyingPrice.
                /// </summary>
                public int buyingPrice { get; set; }

                /// <summary>
                /// Gets or Sets FirstPrice.
                /// </summary>
                public int firstPrice { get; set; }

                /// <summary>
                /// Gets or Sets a value indicating whether ShowWithTax.
                /// </summary>
                public bool showWithTax { get; set; }

                /// <summary>
                /// Gets or Sets TaxRatio.
                /// </summary>
                public int taxRatio { get; set; }
            }

            /// <summary>
            /// Gets or Sets ProductDetailResponseList.
            /// </summary>
            public class ProductDetailResponseList
            {
                /// <summary>
                /// Gets or Sets a value indicating whether IsActive.
                /// </summary>
                public bool isActive { get; set; }

                /// <summary>
                /// Gets or Sets ProductVariantId.
                /// </summary>
                public int productVariantId { get; set; }

                /// <summary>
                /// Gets or Sets ProductVariantName.
                /// </summary>
                public string productVariantName { get; set; }

                /// <summary>
                /// Gets or Sets ProductVariantCode.
                /// </summary>
                public string productVariantCode { get; set; }

                /// <summary>
                /// Gets or Sets MarketProductStatus.
                /// </summary>
                public MarketProductStatus marketProductStatus { get; set; }

                /// <summary>
                /// Gets or Sets ProductPrice.
                /// </summary>
                public ProductPrice productPrice { get; set; }

                /// <summary>
                /// Gets or Sets Tags.
                /// </summary>
                public List<string> tags { get; set; }

                /// <summary>
                /// Gets or Sets Categories.
                /// </summary>
                public List<string> categories { get; set; }
            }

            /// <summary>
            /// Gets or Sets GetProductsRootObject.
            /// </summary>
            public class GetProductsRootObject
            {
                /// <summary>
                /// Gets or Sets TotalProductCount.
                /// </summary>
                public int totalProductCount { get; set; }

                /// <summary>
                /// Gets or Sets ProductDetailResponseList.
                /// </summary>
                public List<ProductDetailResponseList> productDetailResponseList { get; set; }
            }

            /// <summary>
            /// Gets or Sets GetProductsMarketRootObject.
            /// </summary>
            public class GetProductsMarketRootObject
            {
                /// <summary>
                /// Gets or Sets TotalCount.
                /// </summary>
                public int totalCount { get; set; }

                /// <summary>
                /// Gets or Sets Products.
                /// </summary>
                public List<ProductDetailResponseMarketList> products { get; set; }
            }

            /// <summary>
            /// Gets or Sets ProductDetailResponseMarketList.
            /// </summary>
            public class ProductDetailResponseMarketList
            {
                /// <summary>
                /// Gets or Sets ProductName.
                /// </summary>
                public string productName { get; set; }

                /// <summary>
                /// Gets or Sets ProductCode.
                /// </summary>
                public string productCode { get; set; }

                /// <summary>
                /// Gets or Sets Description.
                /// </summary>
                public string description { get; set; }

                /// <summary>
                /// Gets or Sets Url.
                /// </summary>
                public string url { get; set; }

                /// <summary>
                /// Gets or Sets Barcode.
                /// </summary>
                public string barcode { get; set; }

                /// <summary>
                /// Gets or Sets MaxProductCount.
                /// </summary>
                public string maxProductCount { get; set; }

                /// <summary>
                /// Gets or Sets CategoryId.
                /// </summary>
                public string categoryId { get; set; }

                /// <summary>
                /// Gets or Sets CategoryName.
                /// </summary>
                public string categoryName { get; set; }

                /// <summary>
                /// Gets or Sets BrandId.
                /// </summary>
                public string brandId { get; set; }

                /// <summary>
                /// Gets or Sets BrandName.
                /// </summary>
                public string brandName { get; set; }

                /// <summary>
                /// Gets or Sets a value indicating whether IsActive.
                /// </summary>
                public bool isActive { get; set; }

                /// <summary>
                /// Gets or Sets StockCode.
                /// </summary>
                public string stockCode { get; set; }

                /// <summary>
                /// Gets or Sets StockQuantity.
                /// </summary>
                public string stockQuantity { get; set; }

                /// <summary>
                /// Gets or Sets ListPrice.
                /// </summary>
                public string listPrice { get; set; }

                /// <summary>
                /// Gets or Sets SalesPrice.
                /// </summary>
                public string salesPrice { get; set; }

                /// <summary>
                /// Gets or Sets Images.
                /// </summary>
                public List<string> images { get; set; }

                /// <summary>
                /// Gets or Sets Attributes.
                /// </summary>
                public List<Productattributes> attributes { get; set; }
            }

            /// <summary>
            /// Gets or Sets Productattributes.
            /// </summary>
            public class Productattributes
            {
                /// <summary>
                /// Gets or Sets ParentId.
                /// </summary>
                public string parentId { get; set; }

                /// <summary>
                /// Gets or Sets ParentName.
                /// </summary>
                public string parentName { get; set; }

                /// <summary>
                /// Gets or Sets Id.
                /// </summary>
                public string id { get; set; }

                /// <summary>
                /// Gets or Sets Name.
                /// </summary>
                public string name { get; set; }
            }

            /// <summary>
            /// Gets or Sets CiceksepetiMarketKategori.
            /// </summary>
            public class CiceksepetiMarketKategori
            {
                /// <summary>
                /// Gets or Sets Categories.
                /// </summary>
                public List<categoriesList> categories { get; set; }
            }

            /// <summary>
            /// Gets or Sets CiceksepetiMarketKategoriOzellik.
            /// </summary>
            public class CiceksepetiMarketKategoriOzellik
            {
                /// <summary>
                /// Gets or Sets Attributes.
                /// </summary>
                public List<attributesList> attributes { get; set; }
            }

            /// <summary>
            /// Gets or Sets categoriesList.
            /// </summary>
            public class categoriesList
            {
                /// <summary>
                /// Gets or Sets Id.
                /// </summary>
                public int id { get; set; }

                /// <summary>
                /// Gets or Sets Name.
                /// </summary>
                public string name { get; set; }

                /// <summary>
                /// Gets or Sets TaxRate.
                /// </summary>
                public string taxRate { get; set; }
            }

            /// <summary>
            /// Gets or Sets attributesList.
            /// </summary>
            public class attributesList
            {
                /// <summary>
                /// Gets or Sets Name.
                /// </summary>
                public string name { get; set; }

                /// <summary>
                /// Gets or Sets a value indicating whether IsRequired.
                /// </summary>
                public bool isRequired { get; set; }

                /// <summary>
                /// Gets or Sets Values.
                /// </summary>
                public List<Valueslist> values { get; set; }
            }

            /// <summary>
            /// Gets or Sets Valueslist.
            /// </summary>
            public class Valueslist
            {
                /// <summary>
                /// Gets or Sets Id.
                /// </summary>
                public int id { get; set; }

                /// <summary>
                /// Gets or Sets Name.
                /// </summary>
                public string name { get; set; }
            }
        }

        /// <summary>
        /// The tanımlipazaryerleri.
        /// </summary>
        public class tanımlipazaryerleri
        {
            /// <summary>
            /// Gets or Sets Id.
            /// </summary>
            public int id { get; set; }

            /// <summary>
            /// Gets or Sets PazaryeriId.
            /// </summary>
            public int pazaryeriId { get; set; }

            /// <summary>
            /// Gets or Sets Adi.
            /// </summary>
            public string Adi { get; set; }

            /// <summary>
            /// Gets or Sets ApiKey.
            /// </summary>
            public string ApiKey { get; set; }

            /// <summary>
            /// Gets or Sets MagazaSubeIdKod.
            /// </summary>
            public string MagazaSubeIdKod { get; set; }

            /// <summary>
            /// Gets or Sets CanliApiYolu.
            /// </summary>
            public string CanliApiYolu { get; set; }

            /// <summary>
            /// Gets or Sets TestApiYolu.
            /// </summary>
            public string TestApiYolu { get; set; }

            /// <summary>
            /// Gets or Sets a value indicating whether Aktifmi.
            /// </summary>
            public bool Aktifmi { get; set; }

            /// <summary>
            /// Gets or Sets Apikullaniciadi.
            /// </summary>
            [Display(Order = -1)]
            public string apikullaniciadi { get; set; }

            /// <summary>
            /// Gets or Sets Apisifre.
            /// </summary>
            [Display(Order = -1)]
            public string apisifre { get; set; }

            /// <summary>
            /// Gets or Sets Evrakseri.
            /// </summary>
            [Display(Order = -1)]
            public string evrakseri { get; set; }

            /// <summary>
            /// Gets or Sets CarikoduBaslangic.
            /// </summary>
            public string CarikoduBaslangic { get; set; }

            /// <summary>
            /// Gets or Sets CarikoduUzunluk.
            /// </summary>
            public int CarikoduUzunluk { get; set; }

            /// <summary>
            /// Gets or Sets Sorumlulukmerkezi.
            /// </summary>
            public string sorumlulukmerkezi { get; set; }

            /// <summary>
            /// Gets or Sets Proje.
            /// </summary>
            public string proje { get; set; }

            /// <summary>
            /// Gets or Sets MuhasebeHesapPlanı.
            /// </summary>
            public string MuhasebeHesapPlanı { get; set; }

            /// <summary>
            /// Gets or Sets DepoNo.
            /// </summary>
            public int DepoNo { get; set; }
        }

        /// <summary>
        /// The id ad.
        /// </summary>
        public class idAd
        {
            /// <summary>
            /// Gets or Sets Id.
            /// </summary>
            public int id { get; set; }

            /// <summary>
            /// Gets or Sets Name.
            /// </summary>
            [Display(Name = "Adi")]
            public string name { get; set; }
        }

        /// <summary>
        /// The siparis listesi.
        /// </summary>
        public class SiparisListesi
        {
            /// <summary>
            /// Gets or Sets Id.
            /// </summary>
            [DisplayName("İd")]
            public string id { get; set; }

            /// <summary>
            /// Gets or Sets a value indicating whether Sec.
            /// </summary>
            [DisplayName("Seç")]
            public bool sec { get; set; }

            /// <summary>
            /// Gets or Sets a value indicating whether Aktarildi.
            /// </summary>
            [DisplayName("Aktarıldi")]
            public bool aktarildi { get; set; }

            /// <summary>
            /// Gets or Sets SiparisNo.
            /// </summary>
            [DisplayName("Siparis No")]
            public string siparisNo { get; set; }

            /// <summary>
            /// Gets or Sets Sipid.
            /// </summary>
            [DisplayName("Siparis Id")]
            public long sipid { get; set; }

            /// <summary>
            /// Gets or Sets Stokkod.
            /// </summary>
            [DisplayName("Stok Kodu")]
            public string stokkod { get; set; }

            /// <summary>
            /// Gets or Sets Stokadi.
            /// </summary>
            [DisplayName("Stok Adi")]
            public string stokadi { get; set; }

            /// <summary>
            /// Gets or Sets Renk.
            /// </summary>
            [DisplayName("Renk")]
            public string renk { get; set; }

            /// <summary>
            /// Gets or Sets Miktar.
            /// </summary>
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }

            /// <summary>
            /// Gets or Sets Birim.
            /// </summary>
            [DisplayName("Birim")]
            public string birim { get; set; }

            /// <summary>
            /// Gets or Sets Iskonto.
            /// </summary>
            [DisplayName("İskonto")]
            public decimal iskonto { get; set; }

            /// <summary>
            /// Gets or Sets Vergi.
            /// </summary>
            [DisplayName("Vergi")]
            public decimal vergi { get; set; }

            /// <summary>
            /// Gets or Sets Teslimtarihi.
            /// </summary>
            [Display(Order = -1)]
            public DateTime Teslimtarihi { get; set; }

            /// <summary>
            /// Gets or Sets ToplamTutar.
            /// </summary>
            [DisplayName("Toplam Tutar")]
            public decimal ToplamTutar { get; set; }

            /// <summary>
            /// Gets or Sets SiparisTarihi.
            /// </summary>
            [DisplayName("Siparis Tarihi")]
            public DateTime SiparisTarihi { get; set; }

            /// <summary>
            /// Gets or Sets SiparisSaati.
            /// </summary>
            [DisplayName("Siparis Saati")]
            public string SiparisSaati { get; set; }

            /// <summary>
            /// Gets or Sets OdemeTipi.
            /// </summary>
            [Display(Order = -1)]
            public string OdemeTipi { get; set; }

            /// <summary>
            /// Gets or Sets Alici.
            /// </summary>
            [DisplayName("Alıcı ")]
            public string Alici { get; set; }

            /// <summary>
            /// Gets or Sets AliciAdi.
            /// </summary>
            [DisplayName("Alıcı  Adi")]
            public string AliciAdi { get; set; }

            /// <summary>
            /// Gets or Sets AliciSoyadi.
            /// </summary>
            [DisplayName("Alıcı   Soyadi")]
            public string AliciSoyadi { get; set; }

            /// <summary>
            /// Gets or Sets AliciAdresi.
            /// </summary>
            [DisplayName("Alıcı Fatura Adres")]
            public string AliciAdresi { get; set; }

            /// <summary>
            /// Gets or Sets a value indicating whether KurumsalFatura.
            /// </summary>
            [DisplayName("Kurumsal Fatura")]
            public bool KurumsalFatura { get; set; }

            /// <summary>
            /// Gets or Sets a value indicating whether EFatura.
            /// </summary>
            [DisplayName("EFatura")]
            public bool EFatura { get; set; }

            /// <summary>
            /// Gets or Sets KurumsalFirma.
            /// </summary>
            [DisplayName("Kurumsal Firma")]
            public string KurumsalFirma { get; set; }

            /// <summary>
            /// Gets or Sets Cargosirketi.
            /// </summary>
            [DisplayName("Kargo Sirketi")]
            public string cargosirketi { get; set; }

            /// <summary>
            /// Gets or Sets Aliciil.
            /// </summary>
            [DisplayName("Alıcı Fatura İl")]
            public string aliciil { get; set; }

            /// <summary>
            /// Gets or Sets Bolge.
            /// </summary>
            [DisplayName("Alıcı  Fatura Bölge")]
            public string bolge { get; set; }

            /// <summary>
            /// Gets or Sets Mahalle.
            /// </summary>
            [DisplayName("Alıcı  Fatura Mahalle")]
            public string Mahalle { get; set; }

            /// <summary>
            /// Gets or Sets Costermerid.
            /// </summary>
            [DisplayName("Alıcı iD")]
            public string costermerid { get; set; }

            /// <summary>
            /// Gets or Sets AliciPostaKodu.
            /// </summary>
            [DisplayName("Alıcı  Posta Kodu")]
            public string aliciPostaKodu { get; set; }

            /// <summary>
            /// Gets or Sets Gonderensevkadresid.
            /// </summary>
            [DisplayName("Alıcı Sevk Adres İd")]
            public long gonderensevkadresid { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenfaturaadresid.
            /// </summary>
            [DisplayName("Alıcı Fatura  Adres İd")]
            public long gonderenfaturaadresid { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenisim.
            /// </summary>
            [DisplayName("Alıcı Sevk  Adi")]
            public string gonderenisim { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenadi.
            /// </summary>
            [DisplayName("Alıcı Sevk  Adi")]
            public string gonderenadi { get; set; }

            /// <summary>
            /// Gets or Sets Gonderensoyad.
            /// </summary>
            [DisplayName("Alıcı Sevk  Soyad")]
            public string gonderensoyad { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenadres.
            /// </summary>
            [DisplayName("Alıcı  Sevk Adres")]
            public string gonderenadres { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenvergidaire.
            /// </summary>
            [DisplayName("Alıcı Vergi Dairesi")]
            public string gonderenvergidaire { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenvergino.
            /// </summary>
            [DisplayName("Alıcı Vergi No")]
            public string gonderenvergino { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenil.
            /// </summary>
            [DisplayName("Alıcı Sevk İl")]
            public string gonderenil { get; set; }

            /// <summary>
            /// Gets or Sets Gonderenbolge.
            /// </summary>
            [DisplayName("Alıcı  Sevk Bölge")]
            public string gonderenbolge { get; set; }

            /// <summary>
            /// Gets or Sets GonderenMahalle.
            /// </summary>
            [DisplayName("Alıcı  Sevk Mahalle")]
            public string gonderenMahalle { get; set; }

            /// <summary>
            /// Gets or Sets GonderenPostaKodu.
            /// </summary>
            [DisplayName("Alıcı  Posta Kodu")]
            public string gonderenPostaKodu { get; set; }

            /// <summary>
            /// Gets or Sets GonderenUlkeKodu.
            /// </summary>
            [DisplayName("Alıcı  Ülke Kodu")]
            public string gonderenUlkeKodu { get; set; }

            /// <summary>
            /// Gets or Sets Sevkadresitelefon.
            /// </summary>
            [DisplayName("Sevk Adresi  Telefon")]
            public string sevkadresitelefon { get; set; }

            /// <summary>
            /// Gets or Sets Faturaadresitelefon.
            /// </summary>
            [DisplayName("Fatura Adresi Telefon")]
            public string faturaadresitelefon { get; set; }

            /// <summary>
            /// Gets or Sets Kargonumarasi.
            /// </summary>
            [DisplayName("Alıcı Kargo No")]
            public string kargonumarasi { get; set; }

            /// <summary>
            /// Gets or Sets Kargotakiplink.
            /// </summary>
            [DisplayName("Kargo Takip")]
            public string Kargotakiplink { get; set; }

            /// <summary>
            /// Gets or Sets Productcode.
            /// </summary>
            [DisplayName("Urun Kodu")]
            public string productcode { get; set; }

            /// <summary>
            /// Gets or Sets Code.
            /// </summary>
            [DisplayName("Kod")]
            public string code { get; set; }

            /// <summary>
            /// Gets or Sets SiparisDurumu.
            /// </summary>
            [DisplayName("Siparis Durumu")]
            public string siparisDurumu { get; set; }

            /// <summary>
            /// The marketplace gave the order as cancelled.
            /// </summary>
            [Browsable(false)]
            public bool Cancelled => siparisDurumu == "Cancelled";

            /// <summary>
            /// Gets or Sets MikroSiparisBilgisi.
            /// </summary>
            public string MikroSiparisBilgisi { get; set; }

            /// <summary>
            /// Gets or Sets a value indicating whether MikroExport.
            /// </summary>
            public bool MikroExport { get; set; }

            /// <summary>
            /// Gets or Sets Barkod.
            /// </summary>
            [DisplayName("Barkod")]
            public string barkod { get; set; } = "";

            /// <summary>
            /// Gets or Sets IletimMailAdresi.
            /// </summary>
            [DisplayName("Alıcı Email")]
            public string iletimMailAdresi { get; set; } = "";

            /// <summary>
            /// Gets or Sets EntegrasyonBilgisi.
            /// </summary>
            public List<object> EntegrasyonBilgisi { get; set; } = new List<object>();

            /// <summary>
            /// Gets or Sets LineId.
            /// </summary>
            [Display(Order = -1)]
            public string lineId { get; set; } = "";

            /// <summary>
            /// Gets or Sets MikroSeri.
            /// </summary>
            public string MikroSeri { get; set; } = "";

            /// <summary>
            /// Gets or Sets MikroSira.
            /// </summary>
            public int MikroSira { get; set; } = 0;

            /// <summary>
            /// Gets or Sets MagazaId.
            /// </summary>
            [Display(Order = -1)]
            public string MagazaId { get; set; } = "";
        }

        /// <summary>
        /// Gets or Sets AmazonProduct.
        /// </summary>
        public class AmazonProduct
        {
            /// <summary>
            /// Gets or Sets Code.
            /// </summary>
            public string Code { get; set; }

            /// <summary>
            /// Gets or Sets StockCode.
            /// </summary>
            public string StockCode { get; set; }
        }
        /// <summary>
        /// The update stock by stock seller stock code.
        /// </summary>
        public class UpdateStockByStockSellerStockCode
        {
            /// <summary>
            /// Gets or Sets AppKey.
            /// </summary>
            public string AppKey { get; set; }

            /// <summary>
            /// Gets or Sets AppSecret.
            /// </summary>
            public string AppSecret { get; set; }

            /// <summary>
            /// Gets or Sets Stocks.
            /// </summary>
            public List<StockCode> Stocks { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="UpdateStockByStockSellerStockCode"/> class.
            /// </summary>
            public UpdateStockByStockSellerStockCode()
            {
                // Starting with an empty list lets callers add stock rows straight away without a
                // null check. It also means a new instance that gets no rows serializes with
                // Newtonsoft.Json as an empty "Stocks" array rather than null. When this type is
                // deserialized, Newtonsoft.Json's default object-creation handling reuses this
                // existing list and adds the incoming entries to it. A parameterless constructor
                // that adds default entries here would therefore put those entries in front of the
                // received ones.
                Stocks = new List<mdl_163_PazaryeriEntegrasyon.StockCode>();
            }
        }

        /// <summary>
        /// The stock code.
        /// </summary>
        public class StockCode
        {
            /// <summary>
            /// Gets or Sets StokKodu.
            /// </summary>
            public string StokKodu { get; set; }

            /// <summary>
            /// Gets or Sets Barkod.
            /// </summary>
            public string Barkod { get; set; }

            /// <summary>
            /// Gets or Sets Miktar.
            /// </summary>
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Gets or Sets AmazonDetay.
        /// </summary>
        public class AmazonDetay
        {
            /// <summary>
            /// Gets or Sets OrderNumber.
            /// </summary>
            public string OrderNumber { get; set; }

            /// <summary>
            /// Gets or Sets CariKod.
            /// </summary>
            public string CariKod { get; set; }

            /// <summary>
            /// Gets or Sets Unvan1.
            /// </summary>
            public string Unvan1 { get; set; }

            /// <summary>
            /// Gets or Sets Unvan2.
            /// </summary>
            public string Unvan2 { get; set; }

            /// <summary>
            /// Gets or Sets VergiDairesi.
            /// </summary>
            public string VergiDairesi { get; set; }

            /// <summary>
            /// Gets or Sets Vkn.
            /// </summary>
            public string VKN { get; set; }

            /// <summary>
            /// Gets or Sets CepTel.
            /// </summary>
            public string CepTel { get; set; }

            /// <summary>
            /// Gets or Sets SevkNo.
            /// </summary>
            public int SevkNo { get; set; }

            /// <summary>
            /// Gets or Sets SevkAdres.
            /// </summary>
            public string SevkAdres { get; set; }

            /// <summary>
            /// Gets or Sets SevkAlici.
            /// </summary>
            public string SevkAlici { get; set; }

            /// <summary>
            /// Gets or Sets FaturaAdres.
            /// </summary>
            public string FaturaAdres { get; set; }

            /// <summary>
            /// Gets or Sets FaturaAlici.
            /// </summary>
            public string FaturaAlici { get; set; }

            /// <summary>
            /// Gets or Sets KargoNumarası.
            /// </summary>
            public string KargoNumarası { get; set; }
        }
    }
}
