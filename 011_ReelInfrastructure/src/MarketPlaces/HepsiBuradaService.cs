/*
 * Connects the application's marketplace abstractions to the Hepsiburada REST APIs: orders and
 * packages, cancellations, deliveries, finance transactions, catalog listings and categories,
 * stock, price and product uploads, invoice links and shipping labels. Each public method builds
 * its own RestSharp client and request. Authentication is HTTP Basic, from a merchant or client ID
 * and a secret. The method sends the call, checks IsSuccessful, deserializes the JSON into
 * Hepsiburada-specific DTOs and maps them into the shared Entities DTOs, wrapped in IResult or
 * IDataResult. Order reading is layered: GetOrders and GetCancelledOrders collect order numbers
 * from paged listings, then expand each one through GetByOrderNumber or GetAllByOrderNumber.
 * GetByOrderNumber can in turn call GetPackageNumber, which creates a package on the marketplace.
 * The class holds no fields, so nothing is shared between calls except what the caller passes in.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces.Constants;
using Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net.Http;
using System.IO;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// Stateless implementation of both marketplace interfaces. Every method takes its credentials
    /// from its parameter object and creates new RestClient instances, so calls do not depend on
    /// each other or on call order, apart from the nesting of order-reading methods described on
    /// each method.
    /// </summary>
    public class HepsiBuradaService : IHepsiBuradaService, IMarketPlaceService
    {
        /// <summary>
        /// Sends a PUT that switches the cargo company of one existing package. The package is
        /// identified by merchant ID and package number in the path, and the new carrier is passed
        /// as a short code in a JSON body. Success means only that the HTTP call succeeded. The
        /// response body is not turned into any result data.
        /// </summary>
        public IResult ChangeCargoProvider(ChangeCargoProviderParameterDto parameter)
        {
            string url = $"https://oms-external.hepsiburada.com/packages/merchantid/{parameter.User.MerchantId}/packagenumber/{parameter.PackageNumber}/changecargocompany";

            // Builds the Basic credential: merchant ID and API secret joined by a colon, encoded
            // as ASCII and then Base64. For merchant ID "M" and secret "S", the header becomes
            // "Basic " followed by Base64 of "M:S". Every method in this class repeats the same
            // construction.
            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
            // The options carry a fixed user agent. A new client is created per call, so no
            // connection or cookie state is kept between methods.
            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Put);
            request.AddHeader("Authorization", "Basic " + userpassword);
            request.AddHeader("Content-Type", "application/json");

            string kargoKodu = string.Empty;
            // Maps the application's cargo company enum to the two-letter short name the endpoint
            // expects. An enum value not listed here leaves kargoKodu as an empty string, and that
            // empty code is still sent in the body.
            switch (parameter.CargoCompanyType)
            {
                case CargoCompanyTypes.YURTICI:
                    kargoKodu = "YK";
                    break;
                case CargoCompanyTypes.ARAS:
                    kargoKodu = "AR";
                    break;
                case CargoCompanyTypes.MNG:
                    kargoKodu = "MK";
                    break;
                case CargoCompanyTypes.SURAT:
                    kargoKodu = "SK";
                    break;
                case CargoCompanyTypes.CEVA:
                    kargoKodu = "CL";
                    break;
                case CargoCompanyTypes.PTT:
                    kargoKodu = "AY";
                    break;
                case CargoCompanyTypes.PROCEDORUM:
                    kargoKodu = "PK";
                    break;
                case CargoCompanyTypes.HEPSIJET:
                    kargoKodu = "HZ";
                    break;
                case CargoCompanyTypes.HLNET:
                    kargoKodu = "HL";
                    break;
                case CargoCompanyTypes.BOLT:
                    kargoKodu = "BL";
                    break;
            }
            // The body object gets only CargoCompanyShortName. Any other properties keep their
            // defaults when serialized by AddJsonBody.
            var values = new HepsiburadaPaketCargoChangeParameter();

            values.CargoCompanyShortName = kargoKodu;
            request.AddJsonBody(values);

            var response = client.Execute(request);
            // The `?.` means that when RestSharp recorded no exception, the error message is just
            // the prefix with nothing appended.
            if (!response.IsSuccessful)
                return new ErrorResult("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            return new SuccessResult();


        }

        /// <summary>
        /// Builds the merchant's full product list in four phases. First, listing pages give SKUs,
        /// prices, commission and salability. Second, catalog pages add products not yet seen and
        /// give barcodes. Third, commission lookups run in batches of 50 SKUs. Fourth, empty
        /// product codes are filled with barcodes from the catalog data. Products are merged by
        /// PazaryeriStockCode, the marketplace SKU. A failed listing call returns an error result.
        /// Exceptions in the catalog and commission phases are swallowed, and whatever was
        /// collected so far is returned.
        /// </summary>
        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            // Accumulates the final result. Each phase adds only products whose marketplace SKU is
            // not already present in this list.
            var urunListesi = new List<Product>();
            // Holds every catalog product fetched, including ones not added to urunListesi. The
            // last phase looks barcodes up here by SKU.
            var urunEklenen = new List<Product>();


            int offset = 0;
            int limit = 100;
            int Toplam = 0;

            string url = "https://listing-external.hepsiburada.com/listings/merchantid/";
            offset = 0;
            // The first listing request asks for up to 5000 listings starting at offset 0. The
            // earlier values of offset and limit are replaced here before any use.
            limit = 5000;
            var url2 = $"{url}{parameter.User.MerchantId}?offset={offset}&limit={limit}";

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
            var options = new RestClientOptions(url2)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url2, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);
            if (!response.IsSuccessful)
                return new ErrorDataResult<List<Product>>("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            // The deserialized listing also carries totalCount and limit, which drive the page
            // count computed below.
            ProductListing productListing = JsonConvert.DeserializeObject<ProductListing>(content);

            // Converts listings to Product objects with an empty Code. Code is filled later from
            // the catalog data.
            var outList = ToMarketPlaceProductListing(productListing);
            #region Duplicate Kodlar

            // The set is built from the list before this page is added. On the first page it is
            // empty, so every listing passes, including two listings on the same page that share a
            // SKU.
            HashSet<string> stokKoduListesi = new HashSet<string>(urunListesi.Select(p => p.PazaryeriStockCode));
            var uniqueOrders = outList.Where(p => !stokKoduListesi.Contains(p.PazaryeriStockCode)).ToList();
            urunListesi.AddRange(uniqueOrders);
            #endregion

            // Page count is totalCount divided by the page size the response reported, rounded up.
            // For example, 12000 listings with a limit of 5000 gives 2.4, rounded up to 3 pages,
            // so the loop below runs twice.
            Toplam = (int)Math.Ceiling((double)productListing.totalCount / (double)productListing.limit);
            if (Toplam > 1)
            {
                offset = 1;
                for (int i = 1; i < Toplam; i++)
                {
                    limit = productListing.totalCount - productListing.limit;

                    url2 = $"{url}{parameter.User.MerchantId}?offset={offset}&limit={limit}";

                    client = new RestClient(options);
                    request = new RestRequest(url2, Method.Get);
                    request.AddHeader("Authorization", "Basic " + userpassword);
                    response = client.Execute(request);
                    if (!response.IsSuccessful)
                        return new ErrorDataResult<List<Product>>("HepsiBurada Hata:" + response.ErrorException?.Message);

                    content = response.Content;
                    productListing = JsonConvert.DeserializeObject<ProductListing>(content);

                    outList = ToMarketPlaceProductListing(productListing);

                    #region Duplicate Kodlar
                    // Each later page is filtered against everything accumulated so far, so a SKU
                    // already collected from an earlier page is not added again.
                    stokKoduListesi = new HashSet<string>(urunListesi.Select(p => p.PazaryeriStockCode));
                    uniqueOrders = outList.Where(p => !stokKoduListesi.Contains(p.PazaryeriStockCode)).ToList();
                    urunListesi.AddRange(uniqueOrders);
                    #endregion

                }
            }

            #region Detay Çekme
            // Catalog phase. An exception anywhere inside this try is swallowed, and the method
            // continues with the listing products already collected. An unsuccessful HTTP
            // response, however, returns an error for the whole method.
            try
            {
                offset = 0;
                // The catalog endpoint pages by page index and size: page 0 with 100 products
                // first.
                limit = 100;
                url = "https://mpop.hepsiburada.com/product/api/products/all-products-of-merchant/";
                url2 = $"{url}{parameter.User.MerchantId}?page={offset}&size={limit}";
                options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };
                client = new RestClient(options);
                request = new RestRequest(url2, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);

                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<Product>>("HepsiBurada Hata:" + response.ErrorException?.Message);

                var content2 = response.Content;
                // TotalPages from this first response decides how many more catalog pages are
                // fetched.
                ProductsReponse products = JsonConvert.DeserializeObject<ProductsReponse>(content2);

                var outList2 = ToMarketPlaceProduct(products);

                #region Duplicate Kodlar
                // Catalog products whose HbSku is already in the result are not duplicated there.
                // All catalog products, including those, still go into urunEklenen so their
                // barcodes can be copied later.
                var existingCodes = new HashSet<string>(urunListesi.Select(p => p.PazaryeriStockCode));
                var filteredProducts = outList2.Where(p => !existingCodes.Contains(p.PazaryeriStockCode)).ToList();
                urunListesi.AddRange(filteredProducts);
                urunEklenen.AddRange(outList2);
                #endregion
                // Fetches pages 1 through TotalPages minus 1, using the loop index directly as the
                // page number. With TotalPages 3, pages 1 and 2 are requested after page 0.
                if (products.TotalPages > 1)
                {
                    for (int i = 1; i < products.TotalPages; i++)
                    {
                        url2 = $"{url}{parameter.User.MerchantId}?page={i}&size={limit}";
                        options = new RestClientOptions(url2)
                        {
                            UserAgent = "pririlia_dev"
                        };
                        client = new RestClient(options);
                        request = new RestRequest(url2, Method.Get);
                        request.AddHeader("Authorization", "Basic " + userpassword);

                        response = client.Execute(request);
                        if (!response.IsSuccessful)
                            return new ErrorDataResult<List<Product>>("Hepsiburada Hata:" + response.ErrorException?.Message);

                        var content5 = response.Content;
                        products = Newtonsoft.Json.JsonConvert.DeserializeObject<ProductsReponse>(content5);

                        outList2 = ToMarketPlaceProduct(products);

                        #region Duplicate Kodlar
                        existingCodes = new HashSet<string>(urunListesi.Select(p => p.PazaryeriStockCode));
                        filteredProducts = outList2.Where(p => !existingCodes.Contains(p.PazaryeriStockCode)).ToList();
                        urunListesi.AddRange(filteredProducts);
                        urunEklenen.AddRange(outList2);
                        #endregion
                    }
                }
            }
            catch (Exception)
            {
             
            }
            #endregion

            // Commission phase. Products are processed in batches of 50: with 120 products, the
            // batches start at 0, 50 and 100 and hold 50, 50 and 20 items. An exception in any
            // batch leaves the loop through the catch below. Rates already written on earlier
            // batches stay.
            try
            {
                for (int i = 0; i < urunListesi.Count; i += 50)
                {
                    var chunk = urunListesi.Skip(i).Take(50).ToList();

                    // SKUs are joined with commas, and blank SKUs are skipped. The joined string
                    // is placed directly into the skuList query parameter.
                    var stokKodlari = string.Join(",", chunk
                        .Where(x => !string.IsNullOrWhiteSpace(x.PazaryeriStockCode))
                        .Select(x => x.PazaryeriStockCode));

                    url = "https://listing-external.hepsiburada.com/commissions/merchantid/";
                    url2 = url + $"{parameter.User.MerchantId}?skuList={stokKodlari}";
                    options = new RestClientOptions(url2)
                    {
                        UserAgent = "pririlia_dev"
                    };
                    client = new RestClient(options);
                    request = new RestRequest(url2, Method.Get);
                    request.AddHeader("Authorization", "Basic " + userpassword);

                    response = client.Execute(request);
                    // An unsuccessful response stops the whole commission phase rather than
                    // skipping one batch. Products in later batches keep the commission rate from
                    // their listing.
                    if (!response.IsSuccessful)
                        break;
                    var content3 = response.Content;

                    var Result = JsonConvert.DeserializeObject<CommissionResponse>(content3);
                    // Each returned commission is matched back to a product by marketplace SKU,
                    // and the first match gets the rate and payment term. If no product matches,
                    // dereferencing the null from Find throws, and the catch ends the phase.
                    foreach (var item in Result.commissions)
                    {
                        var veri = urunListesi.Find(x => x.PazaryeriStockCode == item.hepsiburadaSku);
                        veri.CommissionRate = item.rate;
                        veri.Vade = item.paymentTermInDays;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Products from the listing phase have an empty Code. Each one takes the barcode of
            // the first catalog entry with the same SKU. When no catalog entry exists, the
            // exception is caught and Code stays empty.
            foreach (var item in urunListesi.Where(x => x.Code == string.Empty))
            {
                try
                {
                    item.Code = urunEklenen.Where(x => x.PazaryeriStockCode == item.PazaryeriStockCode).FirstOrDefault().Code.ToString();
                }
                catch (Exception)
                {
                }
            }
            return new SuccessDataResult<List<Product>>(urunListesi);
        }
        /// <summary>
        /// Converts catalog response items to Product. Price and tax arrive as strings and are
        /// normalized before numeric conversion. Any item whose conversion throws is skipped by the
        /// per-item catch, so the output can be shorter than products.Data.
        /// </summary>
        private List<Product> ToMarketPlaceProduct(ProductsReponse products)
        {
            List<Product> output = new List<Product>();

            foreach (var item in products.Data)
            {
                try
                {
                    Product Product = new Product();
                    Product.Code = item.Barcode;
                    Product.StockCode = item.MerchantSku;
                    Product.PazaryeriStockCode = item.HbSku;
                    Product.ListPrice = 0;

                    if (item.Price.ToString() == "")
                        item.Price = "0";
                    if (item.Tax.ToString() == "")
                        item.Tax = "0";
                    // Strips the currency symbol followed by a space and replaces "#N/A" with "0".
                    // For example, "₺ 149" becomes "149" and converts to 149. "#N/A" becomes "0".
                    // A symbol without a trailing space is not removed.
                    if (item.Price.ToString().Contains("₺") || item.Price.ToString().Contains("#N/A"))
                    {
                        item.Price = item.Price.Replace("₺ ", "");
                        item.Price = item.Price.Replace("#N/A", "0");
                    }


                    Product.SalePrice = Convert.ToDouble(item.Price.Trim());
                    Product.VatRate = Convert.ToDouble(item.Tax);
                    Product.Id = string.Empty;
                    Product.images = new List<Entities.Dtos.MarketPlaces.Image>();
                    // Image URLs are copied in the order the catalog returns them.
                    foreach (var urlData in item.Images)
                    {
                        Product.images.Add(new Entities.Dtos.MarketPlaces.Image
                        {
                            url = urlData.ToString()
                        });
                    }
                    output.Add(Product);
                }
                catch (Exception)
                {

                }
            }

            return output;
        }
        /// <summary>
        /// Converts listing items to Product. Code is set to empty on purpose: GetAllProducts
        /// recognises listing-derived products by that empty Code and fills it with a catalog
        /// barcode. Commission rate, price and salability come straight from the listing.
        /// </summary>
        private List<Product> ToMarketPlaceProductListing(ProductListing products)
        {
            List<Product> output = new List<Product>();

            foreach (var item in products.listings)
            {
                try
                {
                    Product Product = new Product();
                    Product.Code = string.Empty;
                    Product.StockCode = item.merchantSku;
                    Product.PazaryeriStockCode = item.hepsiburadaSku;
                    Product.ListPrice = 0;
                    Product.CommissionRate = item.commissionRate;
                    Product.SalePrice = item.price;
                    Product.Id = string.Empty;
                    Product.onSale = item.isSalable;
                    output.Add(Product);
                }
                catch (Exception)
                {

                }
            }

            return output;
        }
        /// <summary>
        /// Converts the category listing into flat Category rows. One item that throws during
        /// mapping is skipped and does not abort the rest.
        /// </summary>
        private List<Category> ToMarketPlaceCategory(CategoryListing category)
        {
            List<Category> output = new List<Category>();

            foreach (var item in category.data)
            {
                try
                {
                    Category Category = new Category();
                    Category.Code = item.categoryId.ToString();
                    Category.Name = item.name;
                    // Convert.ToString yields an empty string for a null parent rather than
                    // throwing.
                    Category.ParentId = Convert.ToString(item.parentCategoryId);
                    // The path segments are joined into one breadcrumb string. For example,
                    // segments "A", "B", "C" become "A > B > C".
                    Category.NodeLevel = string.Join(" > ", item.paths).ToString();
                    Category.IsLeaf = item.leaf;

                    output.Add(Category);
                }
                catch (Exception)
                {

                }
            }

            return output;
        }
        /// <summary>
        /// Flattens the three attribute groups of one category into a single list: regular
        /// attributes first, then base attributes, then variant attributes. Rows are not
        /// deduplicated, so an id present in two groups appears twice. The per-item try covers only
        /// the mapping, so a null group collection throws out of this method.
        /// </summary>
        private List<CategoryDetail> ToMarketPlaceCategoryDetail(CategoryDetailListing category)
        {
            List<CategoryDetail> output = new List<CategoryDetail>();

            foreach (var item in category.data.attributes)
            {
                try
                {
                    CategoryDetail Category = new CategoryDetail();
                    Category.Code = item.id.ToString();
                    Category.Name = item.name;
                    Category.Mandatory = item.mandatory;
                    Category.Type = item.type;
                    Category.MultiValue = item.multiValue;

                    output.Add(Category);
                }
                catch (Exception)
                {

                }
            }

            foreach (var item in category.data.baseAttributes)
            {
                try
                {
                    CategoryDetail Category = new CategoryDetail();
                    Category.Code = item.id.ToString();
                    Category.Name = item.name;
                    Category.Mandatory = item.mandatory;
                    Category.Type = item.type;
                    Category.MultiValue = item.multiValue;

                    output.Add(Category);
                }
                catch (Exception)
                {

                }
            }

            foreach (var item in category.data.variantAttributes)
            {
                try
                {
                    CategoryDetail Category = new CategoryDetail();
                    Category.Code = item.id.ToString();
                    Category.Name = item.name;
                    Category.Mandatory = item.mandatory;
                    Category.Type = item.type;
                    Category.MultiValue = item.multiValue;

                    output.Add(Category);
                }
                catch (Exception)
                {

                }
            }


            return output;
        }
        /// <summary>
        /// Reads one order and returns it as a single MarketPlaceOrder. When PaketNumber is set,
        /// only that package's lines are kept. When some lines are not yet packaged and Paketlensin
        /// is true, a package is created for them through GetPackageNumber. Any exception,
        /// including a failure to deserialize or a missing nested object, is returned as an error
        /// result carrying the full exception text.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            try
            {
                // Both tests check for an empty string, so only an empty order number is rejected
                // here, with an error that has no detail. A null order number goes on to the
                // request.
                if (parameter.OrderNumber == string.Empty && parameter.OrderNumber.ToString() == "")
                {
                    return new ErrorDataResult<MarketPlaceOrder>("HB Hata:");
                    
                }
                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(user.MerchantId + ":" + user.ApiSecret));
                var url = $"https://oms-external.hepsiburada.com/orders/merchantid/{user.MerchantId}/ordernumber/{parameter.OrderNumber}";
                var options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);
                var response = client.Execute(request);

                if (!response.IsSuccessful)
                    return new ErrorDataResult<MarketPlaceOrder>("HB Hata:" + response.ErrorException?.Message);

                var content = response.Content;
                Order result = JsonConvert.DeserializeObject<Order>(content);
                var output = new MarketPlaceOrder();
                output.OrderId = result.OrderId;
                output.OrderNumber = result.OrderNumber;
                // OrderDate keeps only the date part. LastModifiedDate is filled from CreatedDate
                // too.
                output.OrderDate = result.OrderDate.Date;
                output.CreatedDate = result.CreatedDate;
                output.LastModifiedDate = result.CreatedDate;
                // Starts empty. The package filter, the line loop or the packaging step below may
                // set it.
                output.PackageNumber = string.Empty;
                output.PaymentStatus = result.PaymentStatus;
                output.CustomerId = result.Customer.CustomerId;
                output.CustomerName = result.Customer.Name;
                output.CustomerEmail = result.Invoice.Address.Email;
                output.InvoiceTurkishIdentityNumber = result.Invoice.TurkishIdentityNumber;
                output.InvoiceTaxNumber = result.Invoice.TaxNumber;
                // When no tax number is present, the identity number is used in its place, except
                // when it equals 11111111111, in which case the tax number stays empty.
                if (string.IsNullOrEmpty(output.InvoiceTaxNumber))
                {
                    if (output.InvoiceTurkishIdentityNumber != "11111111111")
                        output.InvoiceTaxNumber = output.InvoiceTurkishIdentityNumber;
                }

                output.InvoiceTaxOffice = result.Invoice.TaxOffice;
                output.InvoiceAddressId = result.Invoice.Address.AddressId;
                output.InvoiceAddress = result.Invoice.Address.Addres;
                output.InvoiceEmail = result.Invoice.Address.Email;
                output.InvoiceFullName = result.Invoice.Address.Name;
                output.InvoiceCountry = "TÜRKİYE";
                output.InvoicePhoneNumber = result.Invoice.Address.PhoneNumber;
                output.InvoiceCity = result.Invoice.Address.City;
                output.InvoiceCounty = result.Invoice.Address.Town;
                output.InvoiceDistrict = result.Invoice.Address.District;
                output.InvoicePostalCode = result.Invoice.Address.PostalCode;
                output.DeliveryAddressId = result.DeliveryAddress.AddressId;
                output.DeliveryAddress = result.DeliveryAddress.Addres;
                output.DeliveryAddressEmail = result.DeliveryAddress.Email;
                output.DeliveryAddressName = result.DeliveryAddress.Name;
                output.DeliveryAddressCountry = "TÜRKİYE";
                output.DeliveryAddressPhoneNumber = result.DeliveryAddress.PhoneNumber;
                output.DeliveryAddressCity = result.DeliveryAddress.City;
                output.DeliveryAddressCounty = result.DeliveryAddress.Town;
                output.DeliveryAddressDistrict = result.DeliveryAddress.District;
                output.DeliveryAddressPostalCode = result.DeliveryAddress.PostalCode;
                // Package filter. The Where query is created while result.OrderLines still points
                // at the original list, so the AddRange below enumerates the original lines even
                // after the property is replaced by a new empty list. The first line's
                // LastStatusUpdateDate is read before the replacement. First throws if the order
                // has no lines, and the outer catch turns that into an error result.
                if (parameter.PaketNumber != null && parameter.PaketNumber.ToString() != "")
                {
                    output.PackageNumber = parameter.PaketNumber.ToString();
                    var x = result.OrderLines.Where(x => x.PackageNumber == parameter.PaketNumber.ToString());
                    var date = result.OrderLines.First().LastStatusUpdateDate;
                    result.OrderLines = new List<OrderLine>();
                    result.OrderLines.AddRange(x);

                    // The order has no line in the requested package, so the package endpoint is
                    // asked directly. When its first entry is "Unpacked", the order is marked
                    // Unpacked with the captured date as CancelDate. The early return carries
                    // package, barcode and cargo data but no order lines. An empty package list
                    // throws at index 0 and ends up in the catch.
                    if (result.OrderLines.Count() == 0)
                    {
                        url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}/packagenumber/{parameter.PaketNumber}";
                        options = new RestClientOptions(url)
                        {
                            UserAgent = "pririlia_dev"
                        };
                        client = new RestClient(options);
                        request = new RestRequest(url, Method.Get);
                        request.AddHeader("Authorization", "Basic " + userpassword);
                        response = client.Execute(request);

                        if (!response.IsSuccessful)
                            return new ErrorDataResult<MarketPlaceOrder>("HB Hata:" + response.ErrorException?.Message);

                        content = response.Content;
                        List<PackageNumberStatu> PackageStatus = JsonConvert.DeserializeObject<List<PackageNumberStatu>>(content);

                        if (PackageStatus[0].status == "Unpacked")
                        {
                            output.CancelDate = date;
                            output.Statu = "Unpacked";
                        }

                        output.CargoTrackingNumber = PackageStatus[0].barcode;
                        output.CargoProviderName = PackageStatus[0].cargoCompany;
                        output.PackageNumber = parameter.PaketNumber.ToString();
                        return new SuccessDataResult<MarketPlaceOrder>(output);
                    }
                }
                // Cargo company comes from the first remaining line, or null when there are none.
                // The tracking number stays empty here and is filled in the packaging step.
                output.CargoProviderName = result.OrderLines.Select(x => x.CargoCompany).FirstOrDefault();


                output.CargoTrackingNumber = string.Empty;

                output.Description = string.Empty;

                // Maps each line. Order-level fields such as Statu, MicroExport, PackageNumber and
                // AgreedDeliveryDate are overwritten on every pass, so the last line's values
                // remain on the order.
                foreach (var item in result.OrderLines)
                {
                    MarketPlaceOrderLine orderLineoutput = new MarketPlaceOrderLine();
                    orderLineoutput.ItemId = item.Id;
                    orderLineoutput.Quantity = item.Quantity;
                    orderLineoutput.ProductSize = string.Empty;
                    orderLineoutput.MerchantSku = item.MerchantSKU;
                    orderLineoutput.ProductName = item.Name;
                    orderLineoutput.ProductCode = item.ProductBarcode;
                    orderLineoutput.ProductColor = string.Empty;
                    // The line's VAT rate is divided by 100 before it is stored.
                    orderLineoutput.VatRate = item.VatRate / 100;
                    orderLineoutput.Barcode = item.ProductBarcode;
                    orderLineoutput.SKU = item.Sku;
                    // The unit price is rounded to two decimals. For example, 12.3456 becomes
                    // 12.35.
                    orderLineoutput.UnitPrice = Math.Round(item.UnitPrice.Amount, 2);
                    orderLineoutput.Discount = item.HbDiscount.TotalPrice.Amount;
                    orderLineoutput.Statu = item.Status;
                    output.Statu = item.Status;
                    output.MicroExport = item.isMicroExport;
                    output.PackageNumber = item.PackageNumber.ToString();
                    output.AgreedDeliveryDate = item.DueDate;
                    // Any of the three cancellation statuses records the line's last status update
                    // as the order's CancelDate. A later line can overwrite it.
                    if (item.Status == "CancelledByMerchant" || item.Status == "CancelledByCustomer" || item.Status == "CancelledBySap")
                    {
                        output.CancelDate = item.LastStatusUpdateDate;
                    }



                    // With a package filter, the package endpoint is queried once per line. An
                    // "Unpacked" package overrides both the line status and the order status, and
                    // sets CancelDate from the current line.
                    if (parameter.PaketNumber != null && parameter.PaketNumber.ToString() != "")
                    {
                        url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}/packagenumber/{parameter.PaketNumber}";
                        options = new RestClientOptions(url)
                        {
                            UserAgent = "pririlia_dev"
                        };
                        client = new RestClient(options);
                        request = new RestRequest(url, Method.Get);
                        request.AddHeader("Authorization", "Basic " + userpassword);
                        response = client.Execute(request);

                        if (!response.IsSuccessful)
                            return new ErrorDataResult<MarketPlaceOrder>("HB Hata:" + response.ErrorException?.Message);

                        content = response.Content;
                        List<PackageNumberStatu> PackageStatus = JsonConvert.DeserializeObject<List<PackageNumberStatu>>(content);

                        if (PackageStatus[0].status == "Unpacked")
                        {
                            output.CancelDate = item.LastStatusUpdateDate;
                            orderLineoutput.Statu = "Unpacked";
                            output.Statu = "Unpacked";

                        }
                    }
                    output.OrderLines.Add(orderLineoutput);
                }

                // Collects only lines that are still open and have an empty package number, with
                // their quantity and cargo company, as input for creating a package.
                GetPackageNumberParameter package = new GetPackageNumberParameter();
                package.User = user;
                foreach (var item in result.OrderLines.Where(x => x.PackageNumber == string.Empty && x.Status == "Open"))
                {
                    package.OrderLines.Add(new()
                    {
                        OrderLineId = item.Id,
                        Quantity = item.Quantity,
                        CargoCompany = item.CargoCompany
                    });
                }

                // Takes this branch when at least one line has an empty package number.
                // PackageNumber below is selected from those same lines, so it is always empty,
                // and the choice between packaging and the error depends only on Paketlensin.
                if (result.OrderLines.Where(x => x.PackageNumber == string.Empty).Select(x => x.PackageNumber).Count() > 0)
                {
                    string PackageNumber = result.OrderLines.Where(x => x.PackageNumber == string.Empty).Select(x => x.PackageNumber).FirstOrDefault();
                    if (string.IsNullOrEmpty(PackageNumber) && parameter.Paketlensin == true)
                    {
                        // Creates a package on the marketplace. When that fails, the order is
                        // still returned successfully if the caller set Cancel, or if any line is
                        // cancelled or unpacked. Otherwise the packaging error message is
                        // returned.
                        var PackagingNumber = GetPackageNumber(package);
                        if (!PackagingNumber.Success)
                        {
                            if (parameter.Cancel == true || result.OrderLines.Where(x => x.Status == "CancelledByMerchant" || x.Status == "CancelledByCustomer" || x.Status == "Unpacked" || x.Status == "CancelledBySap").Select(x => x.PackageNumber).Count() > 0)
                            {
                                return new SuccessDataResult<MarketPlaceOrder>(output);
                            }
                            return new ErrorDataResult<MarketPlaceOrder>(PackagingNumber.Message);

                        }

                        // A newly created package supplies the cargo tracking number, taken from
                        // its barcode, and the package number for the order.
                        var package2 = PackagingNumber.Data;
                        output.CargoTrackingNumber = package2.Barcode;
                        output.PackageNumber = package2.PackageNumber;
                    }
                    else
                    {
                        // Packaging is needed but Paketlensin is not true, so an error is returned
                        // with the order number followed by a fixed message.
                        return new ErrorDataResult<MarketPlaceOrder>(result.OrderNumber.ToString() + "Paketleme Aktif Değil ");

                    }
                }
                else
                {
                    // Every line already has a package, so the first line's package number and
                    // barcode are used for the whole order.
                    var PackageNumber = result.OrderLines.Select(x => x.PackageNumber).FirstOrDefault();
                    string CargoTrackingNumber = result.OrderLines.Select(x => x.Barcode).FirstOrDefault();
                    output.CargoTrackingNumber = CargoTrackingNumber;
                    output.PackageNumber = PackageNumber;
                }
                return new SuccessDataResult<MarketPlaceOrder>(output);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MarketPlaceOrder>(ex.ToString());
            }
        }

        /// <summary>
        /// Lists orders cancelled within a date window. Every page of cancellation items is read,
        /// and their order numbers are collected, one per order per page. Each order is then loaded
        /// in full through GetByOrderNumber with Cancel set, so a failed packaging attempt does not
        /// reject it. The cancel date from the cancellation items is stamped on each loaded order.
        /// Orders that fail to load are skipped.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            try
            {
                List<MarketPlaceOrder> output = new List<MarketPlaceOrder>();
                List<string> CancelOrderNumber = new List<string>();
                DateTime dateStart = parameter.StartDate;
                // The window starts at midnight of StartDate. EndDate plus one day minus one
                // second runs to the end of that day when EndDate is a midnight value. The
                // "yyyy-MM-dd HH:mm" format then drops the seconds, so the end is sent as 23:59.
                DateTime startDate = dateStart.Date;
                DateTime dateEnd = parameter.EndDate;
                DateTime endDate = dateEnd.AddDays(1).AddSeconds(-1);

                var tarih1 = startDate.ToString("yyyy-MM-dd HH:mm");
                var tarih2 = endDate.ToString("yyyy-MM-dd HH:mm");
                var userDto = parameter.User;

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(userDto.MerchantId + ":" + userDto.ApiSecret));
                // Page size 50. The paging loop below moves the offset in steps of this value.
                int Takelimit = 50;
                var url = $"https://oms-external.hepsiburada.com/orders/merchantid/{userDto.MerchantId}/cancelled?offset=0&limit={Takelimit}&begindate={tarih1}&enddate={tarih2}";
                var options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);
                var response = client.Execute(request);

                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response.ErrorException?.Message);

                var content = response.Content;
                GetCancelledOrdersResponse result = JsonConvert.DeserializeObject<GetCancelledOrdersResponse>(content);
                // A missing Items array is treated as empty, and an empty first page returns a
                // successful empty list without further calls.
                if (result.Items == null)
                    result.Items = new List<CancelItem>();
                if (result.Items.Count() == 0)
                    return new SuccessDataResult<List<MarketPlaceOrder>>(output);
                // Grouping gives one order number per order within a page. CancelOrderNumber is a
                // list, so an order that appears on two pages is collected, and later loaded,
                // twice.
                foreach (var item in result.Items.GroupBy(x => x.OrderNumber))
                {
                    CancelOrderNumber.Add(item.Key);

                }
                int pageCount = result.PageCount;
                // Pages 1 through PageCount minus 1 are fetched by rewriting the offset in the
                // previous URL. At i equal to 1, "offset=0" becomes "offset=50". At i equal to 2,
                // "offset=50" becomes "offset=100". The rewrite depends on the URL still
                // containing the previous offset text.
                for (int i = 1; i < pageCount; i++)
                {
                    url = url.Replace("offset=" + (i * Takelimit - Takelimit).ToString(),
                          "offset=" + (i * Takelimit).ToString());

                    options = new RestClientOptions(url)
                    {
                        UserAgent = "pririlia_dev"
                    };
                    var request2 = new RestRequest(url, Method.Get);
                    request2.AddHeader("Authorization", "Basic " + userpassword);
                    client = new RestClient(options);
                    var response2 = client.Execute(request2);
                    if (!response2.IsSuccessful)
                        return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response2.ErrorException?.Message);
                    var content2 = response2.Content;
                    GetCancelledOrdersResponse result2 = JsonConvert.DeserializeObject<GetCancelledOrdersResponse>(content2);

                    if (result2.Items == null)
                        result2.Items = new List<CancelItem>();
                    // An empty page ends paging early, even if PageCount promised more.
                    if (result2.Items.Count() == 0)
                        break;
                    // All items are kept in result.Items so the cancel date for each order number
                    // can be found after paging.
                    result.Items.AddRange(result2.Items);
                    foreach (var item in result2.Items.GroupBy(x => x.OrderNumber))
                    {
                        CancelOrderNumber.Add(item.Key);

                    }
                }

                foreach (var orderNumber in CancelOrderNumber)
                {
                    OrderParameter parameter1 = new OrderParameter();
                    parameter1.OrderNumber = orderNumber;
                    parameter1.Cancel = true;
                    // Cancel being true lets GetByOrderNumber return the order even when packaging
                    // fails.
                    var siparisNumber = GetByOrderNumber(userDto, parameter1);
                    if (!siparisNumber.Success)
                        continue;
                    var siparis = siparisNumber.Data;

                    var date = result.Items.Find(x => x.OrderNumber == orderNumber).CancelDate;

                    // The cancel date comes from the first cancellation item with this order
                    // number. It replaces whatever CancelDate GetByOrderNumber derived from line
                    // statuses.
                    siparis.CancelDate = result.Items.Find(x => x.OrderNumber == orderNumber).CancelDate;
                    output.Add(siparis);
                }

                return new SuccessDataResult<List<MarketPlaceOrder>>(output);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>(ex.ToString());
            }
        }

        /// <summary>
        /// Reads finance transactions whose due date lies between StartDate and EndDate, sent as
        /// yyyy-MM-dd, 100 per page. The first response's count sets the number of pages, and each
        /// later page is requested by offset. Any unsuccessful page returns an error, and
        /// everything collected so far is discarded.
        /// </summary>
        public IDataResult<List<CurrentAccountStatement>> GetCurrentAccountStatement(CurrentAccountStatementParameter parameter)
        {
            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));

            var url = $"https://mpfinance-external.hepsiburada.com/transactions/merchantid/{parameter.User.MerchantId}?offset=0&limit=100" + string.Format("&dueDateStart={0:yyyy-MM-dd}", parameter.StartDate) + string.Format("&dueDateEnd={0:yyyy-MM-dd}", parameter.EndDate);
            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            int count = 0;
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
                return new ErrorDataResult<List<CurrentAccountStatement>>("Hepsiburada Hata:" + response.ErrorException?.Message);
            var content = response.Content;

            GetCurrentAccountStatementReponse datax = Newtonsoft.Json.JsonConvert.DeserializeObject<GetCurrentAccountStatementReponse>(content);
            // Dividing as decimal keeps the remainder before rounding up. For example, 250
            // transactions give 2.5, which rounds up to 3 pages, so the loop fetches offsets 100
            // and 200. Integer division would give 2 and miss the last page.
            count = (int)Math.Ceiling((decimal)datax.count / 100);
            var outList = new List<CurrentAccountStatement>();
            var outList2 = ToMarketPlaceOrderFinance(datax);
            outList.AddRange(outList2);

            for (int i = 1; i < count; i++)
            {
                var ofset = i * 100;
                url = $"https://mpfinance-external.hepsiburada.com/transactions/merchantid/{parameter.User.MerchantId}" + string.Format("?offset={0}&limit=100", ofset) + string.Format("&dueDateStart={0:yyyy-MM-dd}", parameter.StartDate) + string.Format("&dueDateEnd={0:yyyy-MM-dd}", parameter.EndDate);

                request = new RestRequest(url, Method.Get);
                options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                request.AddHeader("Authorization", "Basic " + userpassword);
                client = new RestClient(options);

                response = client.Execute(request);

                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<CurrentAccountStatement>>("Hepsiburada Hata:" + response.ErrorException?.Message);

                content = response.Content;

                GetCurrentAccountStatementReponse datax2 = Newtonsoft.Json.JsonConvert.DeserializeObject<GetCurrentAccountStatementReponse>(content);
                outList.AddRange(ToMarketPlaceOrderFinance(datax2));
            }

            return new SuccessDataResult<List<CurrentAccountStatement>>(outList);
        }
        /// <summary>
        /// Maps transaction items one to one. The Add sits outside the try, so an item whose
        /// mapping throws partway, such as one with a null amount object, is still added with the
        /// fields set before the exception.
        /// </summary>
        private List<CurrentAccountStatement> ToMarketPlaceOrderFinance(GetCurrentAccountStatementReponse orders)
        {
            List<CurrentAccountStatement> output = new List<CurrentAccountStatement>();

            foreach (var item in orders.items)
            {
                var orderOutput = new CurrentAccountStatement();
                try
                {

                    orderOutput.id = item.id;
                    orderOutput.orderNumber = item.orderNumber;
                    orderOutput.packageNumber = item.packageNumber;
                    orderOutput.transactionType = item.transactionType;
                    orderOutput.amountvalue = item.amount.value;
                    orderOutput.amountcurrencyCode = item.amount.currencyCode;
                    orderOutput.taxcurrencyCode = item.taxAmount.currencyCode;
                    orderOutput.taxvalue = item.taxAmount.value;
                    orderOutput.netcurrencyCode = item.netAmount.currencyCode;
                    orderOutput.netvalue = item.netAmount.value;
                    orderOutput.status = item.status;
                    orderOutput.sku = item.sku;
                    orderOutput.invoiceNumber = item.invoiceNumber;
                    orderOutput.orderItemNumber = item.orderItemNumber;
                    orderOutput.quantity = item.quantity;
                    orderOutput.orderDate = item.orderDate;
                    orderOutput.invoiceDate = item.invoiceDate;
                    orderOutput.dueDate = item.dueDate;
                    orderOutput.paymentDate = item.paymentDate;
                    orderOutput.isIncome = item.isIncome;
                    orderOutput.isInvoice = item.isInvoice;
                    orderOutput.productName = item.productName;
                    orderOutput.transactionTypeCategory = item.transactionTypeCategory;
                    // A null invoice explanation is replaced with an empty string before ToString
                    // is called on it.
                    if (item.invoiceExplanation == null)
                        item.invoiceExplanation = string.Empty;
                    orderOutput.invoiceExplanation = item.invoiceExplanation.ToString();

                }
                catch (Exception)
                {

                }
                output.Add(orderOutput);
            }
            return output;
        }
        /// <summary>
        /// Lists delivered packages 50 at a time. PageCount from the first response decides how
        /// many more pages are read, at offsets 50, 100 and so on. For example, PageCount 3 gives
        /// offsets 50 and 100. Each entry is copied field by field. Nothing is caught here, so a
        /// deserialization or null error propagates to the caller.
        /// </summary>
        public IDataResult<List<Entities.Dtos.MarketPlaces.DeliveredOrder>> GetDeliveredOrders(GetDeliveredOrderParameter parameter)
        {
            var output = new List<Entities.Dtos.MarketPlaces.DeliveredOrder>();

            var user = parameter.User;

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(user.MerchantId + ":" + user.ApiSecret));
            var url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}/delivered?offset=0&limit=50";

            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
                return new ErrorDataResult<List<Entities.Dtos.MarketPlaces.DeliveredOrder>>("HB Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            DeliveredOrderResponse orders = Newtonsoft.Json.JsonConvert.DeserializeObject<DeliveredOrderResponse>(content);



            var pageCount = orders.PageCount;
            var totalCount = orders.TotalCount;
            foreach (var item in orders.Orders)
            {

                output.Add(new Entities.Dtos.MarketPlaces.DeliveredOrder()
                {
                    Id = item.Id,
                    Barcode = item.Barcode,
                    PackageNumber = item.PackageNumber,
                    OrderNumber = item.OrderNumber,
                    MerchantId = item.MerchantId,
                    DeliveredDate = item.DeliveredDate
                });

            }

            for (int i = 1; i < pageCount; i++)
            {
                // The next page's URL is built from the loop index times the page size, so this
                // loop does not depend on replacing text in the previous URL.
                url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}/delivered?offset={i * 50}&limit=50";
                client = new RestClient(options);
                request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<Entities.Dtos.MarketPlaces.DeliveredOrder>>("HB Hata:" + response.ErrorException?.Message);

                content = response.Content;
                DeliveredOrderResponse orders2 = Newtonsoft.Json.JsonConvert.DeserializeObject<DeliveredOrderResponse>(content);
                foreach (var item in orders2.Orders)
                {
                    output.Add(new Entities.Dtos.MarketPlaces.DeliveredOrder()
                    {
                        Id = item.Id,
                        Barcode = item.Barcode,
                        PackageNumber = item.PackageNumber,
                        OrderNumber = item.OrderNumber,
                        MerchantId = item.MerchantId,
                        DeliveredDate = item.DeliveredDate
                    });
                }
            }
            return new SuccessDataResult<List<Entities.Dtos.MarketPlaces.DeliveredOrder>>(output);
        }

        /// <summary>
        /// Returns orders in detail. Waiting status reads the package listing, optionally narrowed
        /// by order number, and expands each order number through GetAllByOrderNumber, which gives
        /// one entry per package. Any other status reads the order listing and expands each order
        /// number through GetByOrderNumber. Because Paketlensin is passed through, this method can
        /// create packages on the marketplace as a side effect. Orders that fail to load are
        /// skipped, but any failed page request returns an error for the whole call.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            var outList = new List<MarketPlaceOrder>();
            var outList2 = new List<string>();
            int TakeCount = 50;
            var url = $"https://oms-external.hepsiburada.com/orders/merchantid/{user.MerchantId}?offset=0&limit={TakeCount}";

            // Waiting orders are read from the package listing rather than the order listing. When
            // an order number is given, it is added as a query filter.
            if (parameter.Status == MarketPlaceStatuTypes.Waiting)
            {
                url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}?offset=0&limit={TakeCount}";

                if (parameter.OrderNumber != string.Empty && parameter.OrderNumber.ToString() != "")
                {
                    url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}?OrderNumber={parameter.OrderNumber}&offset=0&limit={TakeCount}"; // Çağrı linki 
                }
            }

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(user.MerchantId + ":" + user.ApiSecret));
            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
                return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response.ErrorException?.Message);

            var content = response.Content;

            if (parameter.Status == MarketPlaceStatuTypes.Waiting)
            {
                // The package listing is a JSON array of packages. Each package's items contribute
                // their order number, so an order with several items or packages is collected
                // several times.
                List<GetPackageOrdersReponse> datax = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GetPackageOrdersReponse>>(content);
                foreach (var item in datax)
                {
                    foreach (var item1 in item.Items)
                    {
                        outList2.Add(item1.orderNumber);
                    }
                }
                // The loop bound comes from the totalcount response header. Each pass advances the
                // offset by 50 with the same text-replace pattern GetCancelledOrders uses.
                var totalCount = response.Headers.FirstOrDefault(x => x.Name == "totalcount");
                var count = Convert.ToInt32(totalCount.Value);
                for (int i = 1; i <= count; i++)
                {
                    url = url.Replace("offset=" + (i * TakeCount - TakeCount).ToString(),
                                      "offset=" + (i * TakeCount).ToString());
                    request = new RestRequest(url, Method.Get);
                    request.AddHeader("Authorization", "Basic " + userpassword);
                    client = new RestClient(options);

                    response = client.Execute(request);

                    if (!response.IsSuccessful)
                        return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response.ErrorException?.Message);

                    content = response.Content;
                    List<GetPackageOrdersReponse> datax2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GetPackageOrdersReponse>>(content);
                    foreach (var item in datax2)
                    {
                        foreach (var item1 in item.Items)
                        {
                            outList2.Add(item1.orderNumber);
                        }
                    }
                }
                // Each collected order number is expanded into its packaged parts. Because
                // outList2 is not deduplicated here, an order number collected more than once is
                // expanded more than once.
                foreach (var item in outList2)
                {
                    OrderParameter orderParameter = new OrderParameter
                    {
                        OrderNumber = item,
                        Paketlensin = parameter.Paketlensin
                    };
                    var datax1 = GetAllByOrderNumber(user, orderParameter);
                    if (!datax1.Success)
                        continue;
                    foreach (var item2 in datax1.Data)
                        outList.Add(item2);
                }
            }
            else
            {
                // Order listing path. Grouping by order number gives one entry per order per page.
                GetOrdersReponse datax = Newtonsoft.Json.JsonConvert.DeserializeObject<GetOrdersReponse>(content);

                foreach (var item1 in datax.Orders.GroupBy(x => x.OrderNumber))
                {
                    outList2.Add(item1.Key);
                }

                var count = datax.PageCount;
                // Runs from 1 through PageCount inclusive, rewriting the offset from (i - 1) × 50
                // to i × 50 on each pass.
                for (int i = 1; i <= count; i++)
                {
                    url = url.Replace("offset=" + (i * TakeCount - TakeCount).ToString(),
                         "offset=" + (i * TakeCount).ToString());

                    request = new RestRequest(url, Method.Get);
                    request.AddHeader("Authorization", "Basic " + userpassword);
                    client = new RestClient(options);

                    response = client.Execute(request);

                    if (!response.IsSuccessful)
                        return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response.ErrorException?.Message);

                    content = response.Content;
                    GetOrdersReponse datax2 = Newtonsoft.Json.JsonConvert.DeserializeObject<GetOrdersReponse>(content);
                    foreach (var item in datax2.Orders.GroupBy(x => x.OrderNumber))
                    {
                        outList2.Add(item.Key);
                    }
                }
                // An order number supplied by the caller is appended to the collected ones, so it
                // is loaded even if it did not appear in the listing.
                if (parameter.OrderNumber != "")
                {
                    outList2.Add(parameter.OrderNumber);
                }
                foreach (var item in outList2)
                {
                    OrderParameter orderParameter = new OrderParameter
                    {
                        OrderNumber = item,
                        Paketlensin = parameter.Paketlensin
                    };
                    // GetByOrderNumber may create a package for unpackaged open lines when
                    // Paketlensin is true.
                    var datax1 = GetByOrderNumber(user, orderParameter);
                    if (!datax1.Success)
                        continue;
                    outList.Add(datax1.Data);
                }
            }


            return new SuccessDataResult<List<MarketPlaceOrder>>(outList);
        }

        /// <summary>
        /// Reads active, available leaf categories, requesting 2000 per page first. The number of
        /// further pages comes from totalElements divided by numberOfElements, rounded up. For
        /// example, 4500 total with 2000 returned gives 3 pages. Later pages are merged by category
        /// Code, so a category already collected is not added again.
        /// </summary>
        public IDataResult<List<Category>> GetCategories(GetCategoryParameter parameter)
        {
            List<Category> output = new List<Category>();
            int page = 0;
            int limit = 2000;
            int Toplam = 0;
            var url = "https://mpop.hepsiburada.com/product/api/categories/get-all-categories";
            var url2 = $"{url}?status=ACTIVE&leaf=true&available=true&size={limit}&page={page}";
            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
            var options = new RestClientOptions(url2)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url2, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);
            if (!response.IsSuccessful)
                return new ErrorDataResult<List<Category>>("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            CategoryListing category = JsonConvert.DeserializeObject<CategoryListing>(content);

            var outList = ToMarketPlaceCategory(category);
            output.AddRange(outList);


            Toplam = (int)Math.Ceiling((double)category.totalElements / (double)category.numberOfElements);
            if (Toplam > 1)
            {
                page = 1;
                for (int i = 1; i < Toplam; i++)
                {
                    page = i;
                    limit = category.totalElements - category.numberOfElements;

                    url2 = $"{url}?status=ACTIVE&leaf=true&available=true&size={limit}&page={page}";
                    client = new RestClient(options);
                    request = new RestRequest(url2, Method.Get);
                    request.AddHeader("Authorization", "Basic " + userpassword);
                    response = client.Execute(request);

                    if (!response.IsSuccessful)
                        return new ErrorDataResult<List<Category>>("HepsiBurada Hata:" + response.ErrorException?.Message);

                    content = response.Content;
                    category = JsonConvert.DeserializeObject<CategoryListing>(content);

                    var outList2 = ToMarketPlaceCategory(category);
                    // Deduplication runs against all categories gathered so far, not only against
                    // the previous page.
                    var existingCodes = new HashSet<string>(output.Select(p => p.Code));
                    outList = outList2.Where(p => !existingCodes.Contains(p.Code)).ToList();
                    output.AddRange(outList);

                }
            }

            return new SuccessDataResult<List<Category>>(output);
        }

        /// <summary>
        /// Reads the attribute definitions of one category, whose id goes in the path, and returns
        /// them flattened by ToMarketPlaceCategoryDetail. There is no try, so exceptions from
        /// deserialization or mapping propagate to the caller.
        /// </summary>
        public IDataResult<List<CategoryDetail>> GetCategoryDetail(GetCategoryDetailParameter parameter)
        {
            List<CategoryDetail> output = new List<CategoryDetail>();

            var url = "https://mpop.hepsiburada.com/product/api/categories/";
            var url2 = $"{url}{parameter.Category}/attributes";

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
            var options = new RestClientOptions(url2)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url2, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
                return new ErrorDataResult<List<CategoryDetail>>("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            CategoryDetailListing category = JsonConvert.DeserializeObject<CategoryDetailListing>(content);
            var outList = ToMarketPlaceCategoryDetail(category);
            output.AddRange(outList);

            return new SuccessDataResult<List<CategoryDetail>>(output);
        }

        /// <summary>
        /// Creates a package on the marketplace for the given order lines and returns its package
        /// number and barcode. Only lines sharing one cargo company go into a single request.
        /// Exceptions become error results with the full exception text.
        /// </summary>
        public IDataResult<Entities.Dtos.MarketPlaces.PackageNumberResponse> GetPackageNumber(GetPackageNumberParameter parameter)
        {
            var user = parameter.User;
            var OrderLines = parameter.OrderLines;

            try
            {
                var Package = new Infrastructure.MarketPlaces.Dtos.HepsiBurada.PackageNumberRequest();
                // GroupBy keeps first-seen order, so the cargo company of the first line is
                // chosen. For example, lines with companies A, B, A produce a package with the two
                // A lines, and the B line is not packaged by this call. With no lines, the request
                // carries an empty line list.
                var cargoCompany = OrderLines.GroupBy(x => x.CargoCompany).Select(x => x.Key).FirstOrDefault();

                foreach (var item in OrderLines.Where(x => x.CargoCompany == cargoCompany))
                {
                    Package.LineItemRequests.Add(new Infrastructure.MarketPlaces.Dtos.HepsiBurada.PackageNumberLineRequest()
                    {
                        OrderLineId = item.OrderLineId,
                        Quantity = Convert.ToInt32(item.Quantity),
                        SerialNumbers = new()
                    });
                }

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(user.MerchantId + ":" + user.ApiSecret));
                var url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}";
                var options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Post);
                request.AddHeader("Authorization", "Basic " + userpassword);
                // The serialized package is sent as the raw request body, with application/json as
                // its content type.
                request.AddParameter("application/json", JsonConvert.SerializeObject(Package),
                              ParameterType.RequestBody);
                var response = client.Execute(request);

                string content = string.Empty;
                // The error here carries only the exception message, without the "HB Hata" prefix
                // used elsewhere. GetByOrderNumber passes this message on to its caller.
                if (!response.IsSuccessful)
                    return new ErrorDataResult<Entities.Dtos.MarketPlaces.PackageNumberResponse>(response.ErrorException?.Message);

                content = response.Content;
                var result = JsonConvert.DeserializeObject<Infrastructure.MarketPlaces.Dtos.HepsiBurada.PackageNumberResponse>(content);
                var output = new Entities.Dtos.MarketPlaces.PackageNumberResponse();
                output.Barcode = result.Barcode;
                output.PackageNumber = result.PackageNumber;
                return new SuccessDataResult<Reel.Entities.Dtos.MarketPlaces.PackageNumberResponse>(output);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Reel.Entities.Dtos.MarketPlaces.PackageNumberResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Lists unpacked packages 100 at a time and copies barcode, package number and unpack
        /// date. The first response's pageCount drives the loop, which advances the offset by
        /// rewriting the previous URL.
        /// </summary>
        public IDataResult<List<Entities.Dtos.MarketPlaces.UnpackList>> GetUnpackList(GetCancelledOrderParameter parameter)
        {
            var output = new List<Entities.Dtos.MarketPlaces.UnpackList>();
            int TakeCount = 100;
            var url = $"https://oms-external.hepsiburada.com/packages/merchantid/{parameter.User.MerchantId}/status/unpacked?Offset=0&limit={TakeCount}";
            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));

            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);

            if (!response.IsSuccessful)
                return new ErrorDataResult<List<Entities.Dtos.MarketPlaces.UnpackList>>("HB Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            UnpackListResponse packageStatus = JsonConvert.DeserializeObject<UnpackListResponse>(content);
            foreach (var item in packageStatus.items)
            {
                output.Add(new Entities.Dtos.MarketPlaces.UnpackList()
                {
                    barcode = item.barcode,
                    packageNumber = item.packageNumber,
                    unpackedDate = item.unpackedDate
                });
            }
            var pageCount = packageStatus.pageCount;

            for (int i = 1; i <= pageCount; i++)
            {

                // The replace matches "Offset" with a capital O, the same spelling used when
                // building the URL. The loop runs from 1 through pageCount inclusive: 0 becomes
                // 100, then 100 becomes 200, and so on.
                url = url.Replace("Offset=" + (i * TakeCount - TakeCount).ToString(),
                      "Offset=" + (i * TakeCount).ToString());
                request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);
                client = new RestClient(options);
                response = client.Execute(request);

                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<Entities.Dtos.MarketPlaces.UnpackList>>("HB Hata:" + response.ErrorException?.Message);
                content = response.Content;
                UnpackListResponse datax = Newtonsoft.Json.JsonConvert.DeserializeObject<UnpackListResponse>(content);
                foreach (var item in datax.items)
                {
                    output.Add(new Entities.Dtos.MarketPlaces.UnpackList()
                    {
                        barcode = item.barcode,
                        packageNumber = item.packageNumber,
                        unpackedDate = item.unpackedDate
                    });
                }
            }
            return new SuccessDataResult<List<Entities.Dtos.MarketPlaces.UnpackList>>(output);
        }

        /// <summary>
        /// Attaches an invoice link to one package with a PUT. The JSON body carries the caller's
        /// HttpPath as InvoiceLink, and only HTTP success is reported back.
        /// </summary>
        public IResult InvoiceLinkSend(UserDto user, MarketPlaceInvoiceLink parameter)
        {
            var url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}/packagenumber/{parameter.PackageNumber}/invoice";

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(user.MerchantId + ":" + user.ApiSecret));
            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Put);
            request.AddHeader("Authorization", "Basic " + userpassword);
            request.AddHeader("Content-Type", "application/json");

            var values = new HepsiBuradaInvoiceLinkParameter()
            {
                InvoiceLink = parameter.HttpPath
            };
            request.AddJsonBody(values);

            var response = client.Execute(request);
            if (!response.IsSuccessful)
                return new ErrorResult("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            return new SuccessResult();

        }

        /// <summary>
        /// Attaches an invoice link like InvoiceLinkSend, but takes its credentials from a separate
        /// auth object. SupplierId serves as the merchant ID, and it is paired with ApiSecret. The
        /// auth object must exist, and both ApiKey and ApiSecret must be non-empty, before any
        /// request is made. On success, an empty response object is returned.
        /// </summary>
        public IDataResult<SendInvoiceLinkResponse> SendInvoiceLink(SendInvoiceLinkRequest parameter)
        {
            try
            {
                SendInvoiceLinkResponse output = new SendInvoiceLinkResponse();
                var soapAuth = parameter.HepsiburadaAuth;
                var request1 = parameter.Hepsiburada;

                if (soapAuth == null)
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenNotFound);
                }
                if (string.IsNullOrEmpty(soapAuth.ApiKey) || string.IsNullOrEmpty(soapAuth.ApiSecret))
                {
                    return new ErrorDataResult<SendInvoiceLinkResponse>(ErrorMessage.TokenEmpty);
                }

                var url = $"https://oms-external.hepsiburada.com/packages/merchantid/{soapAuth.SupplierId}/packagenumber/{parameter.Hepsiburada.packageNumber}/invoice";

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(soapAuth.SupplierId + ":" + soapAuth.ApiSecret));
                var options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Put);
                request.AddHeader("Authorization", "Basic " + userpassword);
                request.AddHeader("Content-Type", "application/json");

                var values = new HepsiBuradaInvoiceLinkParameter()
                {
                    InvoiceLink = request1.InvoiceLink
                };
                request.AddJsonBody(values);

                var response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<SendInvoiceLinkResponse>(Infrastructure.MarketPlaces.Constants.ErrorMessage.ExceptionError + response.ErrorException?.Message);

                var content = response.Content;
                return new SuccessDataResult<SendInvoiceLinkResponse>(output);

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<SendInvoiceLinkResponse>(Infrastructure.MarketPlaces.Constants.ErrorMessage.ExceptionError + ex.ToString());
            }
        }

        /// <summary>
        /// Splits one package with a single POST. All requested lines, with their order line ids
        /// and quantities, go into one PackageDetail, which describes one new package carved out of
        /// the original.
        /// </summary>
        public IResult SplitPackage(SplitPackageParameterDto parameter)
        {
            var url = $"https://oms-external.hepsiburada.com/packages/merchantid/{parameter.User.MerchantId}/packagenumber/{parameter.PackageNumber}/split";

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
            var options = new RestClientOptions(url)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Authorization", "Basic " + userpassword);
            request.AddHeader("Content-Type", "application/json");

            var values = new SplitPackageRequest();
            values.packageDetails = new List<Infrastructure.MarketPlaces.Dtos.HepsiBurada.PackageDetail>();

            var packageDetail = new Infrastructure.MarketPlaces.Dtos.HepsiBurada.PackageDetail();

            packageDetail.lines = new List<Line>();

            foreach (var item in parameter.Details)
            {
                var line = new Line();
                line.orderLineId = item.OrderLineId;
                line.quantity = item.Quantity;

                packageDetail.lines.Add(line);
            }

            values.packageDetails.Add(packageDetail);

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(values);

            request.AddParameter("application/json", json, ParameterType.RequestBody);


            var response = client.Execute(request);
            if (!response.IsSuccessful)
                return new ErrorResult("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            return new SuccessResult();
        }

        /// <summary>
        /// Uploads stock quantities in bulk. Each item carries the marketplace SKU, available stock
        /// and maximum purchasable quantity. The "id" value from the JSON response is returned so
        /// the upload can be tracked. A missing id leaves Id null, and a non-JSON body makes
        /// JObject.Parse throw, which ends up as an error result.
        /// </summary>
        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            var output = new UpdateStockResponse();

            #region RestSharp
            try
            {
                var url = $"https://listing-external.hepsiburada.com/listings/merchantid/";

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
                var url2 = url + $"{parameter.User.MerchantId}/stock-uploads";
                var options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };
                var value = new List<UpdateStockRequest.Item>();

                foreach (var item in parameter.Items)
                {
                    value.Add(new UpdateStockRequest.Item()
                    {
                        hepsiburadaSku = item.MarketPlaceStockId,
                        availableStock = item.Quantity,
                        maximumPurchasableQuantity = item.MaximumPurchasableQuantity
                    });
                }
                var postBody = JsonConvert.SerializeObject(value);
                var client = new RestClient(options);
                var request = new RestRequest(url2, Method.Post);
                request.AddHeader("Authorization", "Basic " + userpassword);

                request.AddParameter("application/json", postBody, ParameterType.RequestBody);

                var response = client.Execute(request);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<UpdateStockResponse>("Hepsiburada Hata:" + response.ErrorException?.Message);
                var content = response.Content;
                string idValue = JObject.Parse(response.Content)["id"]?.ToString();
                output.Id = idValue;
                return new SuccessDataResult<UpdateStockResponse>(output);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UpdateStockResponse>(ex.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Uploads prices in bulk as SKU and price pairs, and returns the upload's "id" from the
        /// response, following the same pattern as UpdateStocks.
        /// </summary>
        public IDataResult<UpdatePriceResponse> UpdatePrices(UpdatePriceParameterDto parameter)
        {
            UpdatePriceResponse output = new UpdatePriceResponse();
            #region RestSharp

            try
            {
                var url = $"https://listing-external.hepsiburada.com/listings/merchantid/";

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
                var url2 = url + $"{parameter.User.MerchantId}/price-uploads";
                var options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };
                var value = new List<UpdatePriceRequest.Item>();

                foreach (var item in parameter.Items)
                {
                    value.Add(new UpdatePriceRequest.Item()
                    {
                        hepsiburadaSku = item.MarketPlaceStockId,
                        price = item.Price
                    });
                }
                var postBody = JsonConvert.SerializeObject(value);
                var client = new RestClient(options);
                var request = new RestRequest(url2, Method.Post);
                request.AddHeader("Authorization", "Basic " + userpassword);

                request.AddParameter("application/json", postBody, ParameterType.RequestBody);

                var response = client.Execute(request);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<UpdatePriceResponse>("Hepsiburada Hata:" + response.ErrorException?.Message);
                var content = response.Content;
                string idValue = JObject.Parse(response.Content)["id"]?.ToString();
                output.Id = idValue;
                return new SuccessDataResult<UpdatePriceResponse>(output);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UpdatePriceResponse>(ex.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Looks up catalog data for one product by marketplace SKU: the value in Barkod is sent as
        /// the hbSku filter. Results are mapped with ToMarketPlaceProduct, so items whose price or
        /// tax cannot be converted are dropped.
        /// </summary>
        public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
        {
            List<Product> output = new List<Product>();
            var url = "https://mpop.hepsiburada.com/product/api/products/all-products-of-merchant/";
            var url2 = $"{url}{parameter.User.MerchantId}?hbSku={parameter.Barkod}";

            string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
            var options = new RestClientOptions(url2)
            {
                UserAgent = "pririlia_dev"
            };
            var client = new RestClient(options);
            var request = new RestRequest(url2, Method.Get);
            request.AddHeader("Authorization", "Basic " + userpassword);
            var response = client.Execute(request);
            if (!response.IsSuccessful)
                return new ErrorDataResult<List<Product>>("HepsiBurada Hata:" + response.ErrorException?.Message);

            var content = response.Content;
            ProductsReponse products = JsonConvert.DeserializeObject<ProductsReponse>(content);

            var outList = ToMarketPlaceProduct(products);

            output.AddRange(outList);

            return new SuccessDataResult<List<Product>>(output);
        }

        /// <summary>
        /// Fetches the shipping label of one package in zpl format. Token.ClientId serves as the
        /// merchant ID, and AdditionalContent2 as the package number. The first element of the
        /// response's data array becomes a single barcode with piece number 1. An empty data array
        /// throws and is returned as an error result.
        /// </summary>
        public IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter)
        {
            try
            {
                var url = "https://oms-external.hepsiburada.com/packages/merchantid/";
                var url2 = url + $"{parameter.Token.ClientId}/packagenumber/{parameter.AdditionalContent2}/labels?format=zpl";

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.Token.ClientId + ":" + parameter.Token.ClientSecret));
                var options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url2, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);

                var response = client.Execute(request);
                var content = response.Content;
                // The failure message includes the raw response body and the caller's ReferenceId,
                // not the exception message.
                if (!response.IsSuccessful)
                    return new ErrorDataResult<CreateBarcodeResponse>("HepsiJet Kargo Hata Create Barkod:" + content + " Cargo Barkod " + parameter.ReferenceId);
                var result = JsonConvert.DeserializeObject<HepsiJetDto>(content);
                if(result==null)
                    return new ErrorDataResult<CreateBarcodeResponse>("HepsiJet Kargo Hata: İçerik Bilgisi Okunamadı!");
                CreateBarcodeResponse Items = new CreateBarcodeResponse();
                Items.ReferenceId = parameter.ReferenceId;
                Items.Barcodes = new();
                BarcodeDto Barcode = new()
                {
                    PieceNumber = 1,
                    Value = result.data[0].ToString()
                };
                Items.Barcodes.Add(Barcode);
                return new SuccessDataResult<CreateBarcodeResponse>(Items);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateBarcodeResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Submits one new product for import. The product is assembled as a category id plus a
        /// flat attribute dictionary, serialized as a one-element JSON array, written to a fixed
        /// path on disk and uploaded from there as a multipart file named "file". The file is
        /// overwritten on every call. The parsed response is returned for later status checks with
        /// CreateStockStatus.
        /// </summary>
        public IDataResult<CreateStockResponse> CreateStocks(CreateStockParameterDto parameter)
        {
            CreateStockResponse output = new CreateStockResponse();
            #region RestSharp
            try
            {
                List<CreateStockRequestHB> ItemsOutList = new List<CreateStockRequestHB>();
                CreateStockRequestHB HBDoc = new CreateStockRequestHB();
                HBDoc.Attributes = new Dictionary<string, string>();
                // CategoryCode must parse as a 64-bit integer, or the call ends in the catch.
                HBDoc.CategoryId = Convert.ToInt64(parameter.Items.CategoryCode);
                HBDoc.Merchant = parameter.User.MerchantId;
                // Fixed keys go in first, then the caller's attributes. Dictionary.Add throws on a
                // repeated key, so a caller attribute named, for example, "Barcode" ends the call
                // with an error result.
                HBDoc.Attributes.Add("Barcode", parameter.Items.Barcode);
                HBDoc.Attributes.Add("UrunAdi", parameter.Items.Title);
                HBDoc.Attributes.Add("UrunAciklamasi", parameter.Items.Description);
                HBDoc.Attributes.Add("Marka", parameter.Items.Brand);
                HBDoc.Attributes.Add("tax_vat_rate", parameter.Items.VatRate.ToString());
                foreach (var attributeData in parameter.Items.Attributes)
                {
                    HBDoc.Attributes.Add(attributeData.AttributeCode, attributeData.ValueText);
                }

                var imageCount = 1;
                // Images are ordered by SortOrder and numbered from 1. Three images become Image1,
                // Image2 and Image3.
                foreach (var urlData in parameter.Items.Images.OrderBy(x => x.SortOrder))
                {
                    HBDoc.Attributes.Add(string.Format("Image{0}", imageCount), urlData.Url);
                    imageCount++;
                }
                ItemsOutList.Add(HBDoc);
                string json = JsonConvert.SerializeObject(ItemsOutList);
                string path = "C:\\TempFiles\\integrator.json";
                File.WriteAllText(path, json);

                string url = $"https://mpop.hepsiburada.com/product/api/products/import?version=1";
                var url1 = url ?? "";
                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
                var options = new RestClientOptions(url1)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url1, Method.Post);
                request.AddHeader("Authorization", "Basic " + userpassword);
                request.AlwaysMultipartFormData = true;
                request.AddFile("file", path);

                var response = client.Execute(request);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<CreateStockResponse>("Hepsiburada Hata:" + response.ErrorException?.Message);

                var content = response.Content;
                output = JsonConvert.DeserializeObject<CreateStockResponse>(content);
                return new SuccessDataResult<CreateStockResponse>(output);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateStockResponse>(ex.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Checks the result of a product import by tracking id. It reads only the first data
        /// entry: its SKU, its import messages joined with " &gt; ", its import status and its
        /// product status. An unsuccessful envelope returns an error that carries the still-empty
        /// output. An import status of "FAILED" returns an error with the joined messages. An empty
        /// data array throws and is returned as an error result.
        /// </summary>
        public IDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse> CreateStockStatus(CreateStockStatusParameterDto parameter)
        {
            try
            {
                Entities.Dtos.MarketPlaces.CreateStockStatusResponse output = new Entities.Dtos.MarketPlaces.CreateStockStatusResponse();

                var url = $"https://mpop.hepsiburada.com/product/api/products/status/";
                var url2 = url + $"{parameter.TrackingId}";
                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
                var options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url2, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);

                var response = client.Execute(request);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse>("Hepsiburada Hata:" + response.ErrorException?.Message);
                var content = response.Content;

                var result = JsonConvert.DeserializeObject<Infrastructure.MarketPlaces.Dtos.HepsiBurada.CreateStockStatusResponse>(content);
                if (!result.success)
                    return new ErrorDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse>(output, result.message.ToString());

                // Null SKU and product status values are turned into empty strings, so callers
                // never see null in those fields.
                if (result.data.FirstOrDefault().hbSku == null)
                    output.MarketPlaceStockCode = string.Empty;
                else
                    output.MarketPlaceStockCode = result.data.FirstOrDefault().hbSku.ToString();
                output.Message = string.Join(" > ", result.data.FirstOrDefault().importMessages);
                output.ImportStatus = result.data.FirstOrDefault().importStatus.ToString();
                if (result.data.FirstOrDefault().productStatus == null)
                    output.ProductStatus = string.Empty;
                else
                    output.ProductStatus = result.data.FirstOrDefault().productStatus.ToString();
                output.Success = result.success;
                if (output.ImportStatus == "FAILED")
                {
                    return new ErrorDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse>("Hepsiburada Hata:" + output.Message);
                }
                return new SuccessDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse>(output);

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Entities.Dtos.MarketPlaces.CreateStockStatusResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Assigns a shipping profile to one merchant SKU by posting both values. The response is
        /// deserialized into an IdResponse, which ShippingInfoStatus uses to check the upload.
        /// </summary>
        public IDataResult<IdResponse> ShippingInfoUpdates(ShippingInfoUploadsDto parameter)
        {
            try
            {
                IdResponse output = new IdResponse();
                var url = $"https://listing-external.hepsiburada.com/listings/merchantid/";

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
                var url2 = url + $"{parameter.User.MerchantId}/shipping-info-uploads";
                var options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };
                var value = new ShippingInfoUploads();
                value.merchantSku = parameter.Items.merchantSku;
                value.shippingProfileName = parameter.Items.shippingProfileName;

                var postBody = JsonConvert.SerializeObject(value);

                var client = new RestClient(options);
                var request = new RestRequest(url2, Method.Post);
                request.AddHeader("Authorization", "Basic " + userpassword);

                request.AddParameter("application/json", postBody, ParameterType.RequestBody);

                var response = client.Execute(request);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<IdResponse>("Hepsiburada Hata:" + response.ErrorException?.Message);
                var content = response.Content;
                output = JsonConvert.DeserializeObject<IdResponse>(content);

                return new SuccessDataResult<IdResponse>(output);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<IdResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the status of a shipping-info upload by tracking id and returns the deserialized
        /// response unchanged.
        /// </summary>
        public IDataResult<StatusResponse> ShippingInfoStatus(StatusParameterDto parameter)
        {
            try
            {
                StatusResponse output = new StatusResponse();
                var url = $"https://listing-external.hepsiburada.com/listings/merchantid/";

                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(parameter.User.MerchantId + ":" + parameter.User.ApiSecret));
                var url2 = url + $"{parameter.User.MerchantId}/shipping-info-uploads/id/" + $"{parameter.TrackingId}";
                var options = new RestClientOptions(url2)
                {
                    UserAgent = "pririlia_dev"
                };

                var client = new RestClient(options);
                var request = new RestRequest(url2, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);

                var response = client.Execute(request);
                response = client.Execute(request);
                if (!response.IsSuccessful)
                    return new ErrorDataResult<StatusResponse>("Hepsiburada Hata:" + response.ErrorException?.Message);
                var content = response.Content;
                output = JsonConvert.DeserializeObject<StatusResponse>(content);

                return new SuccessDataResult<StatusResponse>(output);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<StatusResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Reads one order and returns one MarketPlaceOrder per package number. Lines without a
        /// package number are left out, and no package is created, so an order with no packaged
        /// lines yields a successful empty list. Each package's status is fetched once, and an
        /// "Unpacked" package marks its lines that are not cancelled.
        /// </summary>
        public IDataResult<List<MarketPlaceOrder>> GetAllByOrderNumber(UserDto user, OrderParameter parameter)
        {
            try
            {
                if (parameter.OrderNumber == string.Empty && parameter.OrderNumber.ToString() == "")
                {
                    return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:");
                }
                string userpassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(user.MerchantId + ":" + user.ApiSecret));
                var url = $"https://oms-external.hepsiburada.com/orders/merchantid/{user.MerchantId}/ordernumber/{parameter.OrderNumber}";
                var options = new RestClientOptions(url)
                {
                    UserAgent = "pririlia_dev"
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", "Basic " + userpassword);
                var response = client.Execute(request);

                if (!response.IsSuccessful)
                    return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response.ErrorException?.Message);

                var content = response.Content;
                Order result = JsonConvert.DeserializeObject<Order>(content);
                var output = new List<MarketPlaceOrder>();

                // Lines are grouped by their non-empty package number. The first line of each
                // group supplies the cargo company and barcode for that package's order entry.
                foreach (var group in result.OrderLines.Where(x => !String.IsNullOrEmpty(x.PackageNumber)).GroupBy(x => x.PackageNumber))
                {

                    var item = group.First();
                    MarketPlaceOrder item2 = new MarketPlaceOrder();
                    item2.OrderId = result.OrderId;
                    item2.OrderNumber = result.OrderNumber;
                    item2.OrderDate = result.OrderDate.Date;
                    item2.CreatedDate = result.CreatedDate;
                    item2.LastModifiedDate = result.CreatedDate;
                    item2.PackageNumber = group.Key;
                    item2.PaymentStatus = result.PaymentStatus;
                    item2.CustomerId = result.Customer.CustomerId;
                    item2.CustomerName = result.Customer.Name;
                    item2.CustomerEmail = result.Invoice.Address.Email;
                    item2.InvoiceTurkishIdentityNumber = result.Invoice.TurkishIdentityNumber;
                    item2.InvoiceTaxNumber = result.Invoice.TaxNumber;
                    if (string.IsNullOrEmpty(item2.InvoiceTaxNumber))
                    {
                        if (item2.InvoiceTurkishIdentityNumber != "11111111111")
                            item2.InvoiceTaxNumber = item2.InvoiceTurkishIdentityNumber;
                    }
                    item2.InvoiceTaxOffice = result.Invoice.TaxOffice;
                    item2.InvoiceAddressId = result.Invoice.Address.AddressId;
                    item2.InvoiceAddress = result.Invoice.Address.Addres;
                    item2.InvoiceEmail = result.Invoice.Address.Email;
                    item2.InvoiceFullName = result.Invoice.Address.Name;
                    item2.InvoiceCountry = "TÜRKİYE";
                    item2.InvoicePhoneNumber = result.Invoice.Address.PhoneNumber;
                    item2.InvoiceCity = result.Invoice.Address.City;
                    item2.InvoiceCounty = result.Invoice.Address.Town;
                    item2.InvoiceDistrict = result.Invoice.Address.District;
                    item2.InvoicePostalCode = result.Invoice.Address.PostalCode;
                    item2.DeliveryAddressId = result.DeliveryAddress.AddressId;
                    item2.DeliveryAddress = result.DeliveryAddress.Addres;
                    item2.DeliveryAddressEmail = result.DeliveryAddress.Email;
                    item2.DeliveryAddressName = result.DeliveryAddress.Name;
                    item2.DeliveryAddressCountry = "TÜRKİYE";
                    item2.DeliveryAddressPhoneNumber = result.DeliveryAddress.PhoneNumber;
                    item2.DeliveryAddressCity = result.DeliveryAddress.City;
                    item2.DeliveryAddressCounty = result.DeliveryAddress.Town;
                    item2.DeliveryAddressDistrict = result.DeliveryAddress.District;
                    item2.DeliveryAddressPostalCode = result.DeliveryAddress.PostalCode;
                    item2.CargoProviderName = item.CargoCompany;
                    item2.CargoTrackingNumber = item.Barcode;
                    item2.Description = string.Empty;
                    url = $"https://oms-external.hepsiburada.com/packages/merchantid/{user.MerchantId}/packagenumber/{group.Key}";
                    options = new RestClientOptions(url)
                    {
                        UserAgent = "pririlia_dev"
                    };
                    client = new RestClient(options);
                    request = new RestRequest(url, Method.Get);
                    request.AddHeader("Authorization", "Basic " + userpassword);
                    response = client.Execute(request);

                    // A failed status request for any package returns an error for the whole
                    // order, discarding packages already built.
                    if (!response.IsSuccessful)
                        return new ErrorDataResult<List<MarketPlaceOrder>>("HB Hata:" + response.ErrorException?.Message);

                    content = response.Content;
                    List<PackageNumberStatu> PackageStatus = JsonConvert.DeserializeObject<List<PackageNumberStatu>>(content);

                    // Maps only the lines of the current package. Order-level status, micro-export
                    // flag and due date are overwritten by each line, so the last line's values
                    // remain.
                    foreach (var orderLine in result.OrderLines.Where(x => x.PackageNumber == group.Key))
                    {
                        MarketPlaceOrderLine orderLineoutput = new MarketPlaceOrderLine();
                        orderLineoutput.ItemId = orderLine.Id;
                        orderLineoutput.Quantity = orderLine.Quantity;
                        orderLineoutput.ProductSize = string.Empty;
                        orderLineoutput.MerchantSku = orderLine.MerchantSKU;
                        orderLineoutput.ProductName = orderLine.Name;
                        orderLineoutput.ProductCode = orderLine.ProductBarcode;
                        orderLineoutput.ProductColor = string.Empty;
                        orderLineoutput.VatRate = orderLine.VatRate / 100;
                        orderLineoutput.Barcode = orderLine.ProductBarcode;
                        orderLineoutput.SKU = orderLine.Sku;
                        orderLineoutput.UnitPrice = Math.Round(orderLine.UnitPrice.Amount, 2);
                        orderLineoutput.Discount = orderLine.HbDiscount.TotalPrice.Amount;
                        orderLineoutput.Statu = orderLine.Status;
                        item2.Statu = orderLine.Status;
                        item2.MicroExport = orderLine.isMicroExport;
                        item2.PackageNumber = orderLine.PackageNumber.ToString();
                        item2.AgreedDeliveryDate = orderLine.DueDate;
                        // Cancellation statuses take priority. The package's "Unpacked" status is
                        // applied only to lines that are not cancelled, and either case sets
                        // CancelDate from the line.
                        if (orderLine.Status == "CancelledByMerchant" || orderLine.Status == "CancelledByCustomer" || orderLine.Status == "CancelledBySap")
                        {
                            item2.CancelDate = orderLine.LastStatusUpdateDate;
                        }
                        else
                        {
                            if (PackageStatus[0].status == "Unpacked")
                            {
                                item2.CancelDate = orderLine.LastStatusUpdateDate;
                                orderLineoutput.Statu = "Unpacked";
                                item2.Statu = "Unpacked";
                            }
                        }


                        item2.OrderLines.Add(orderLineoutput);
                    }
                    output.Add(item2);
                }

                return new SuccessDataResult<List<MarketPlaceOrder>>(output);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrder>>(ex.ToString());
            }
        }

        /// <summary>
        /// The product import document posted by CreateStocks. It is serialized with the lower-case
        /// JSON names declared here. Attributes holds fixed keys such as Barcode and Marka, the
        /// caller's attribute codes, and Image1 through ImageN.
        /// </summary>
        public class CreateStockRequestHB
        {
            [JsonProperty("categoryId")]
            public long CategoryId { get; set; }

            [JsonProperty("merchant")]
            public string Merchant { get; set; }

            [JsonProperty("attributes")]
            public Dictionary<string, string> Attributes { get; set; }
        }
    }
}
