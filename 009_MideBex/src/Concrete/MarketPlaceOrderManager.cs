/*
 * Wraps a marketplace-order data-access object and a marketplace-setting data-access object behind
 * result objects, turning any thrown exception into an error result that carries the full
 * exception text. Most methods pass one call straight to the order data access. Excel import
 * groups flat rows into orders and hands each to the data access in turn, stopping at the first
 * failure. Warehouse approval reads the stored order and its store setting, then fetches the live
 * order from the marketplace with the stored credentials. It checks that order, then records
 * approval, stock movements and cargo, logging each outcome through HataKaydet.
 */
using AutoMapper;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.MarketPlaces;
using MarketPlaceOrder = Reel.Entities.Concrete.MarketPlaceOrder;
using MarketPlaceOrderLine = Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderLine;
using Reel.Infrastructure.MarketPlaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    /// <summary>
    /// Holds no state besides the two data-access objects, so one instance can serve many calls;
    /// every public method catches its own exceptions and never lets them escape.
    /// </summary>
    public class MarketPlaceOrderManager : IMarketPlaceOrderService
    {
        /// <summary>
        /// Supplies all reads and writes of orders, including stock, cargo and error logging used
        /// by the approval flow.
        /// </summary>
        IMarketPlaceOrderDal _marketPlaceOrderDal;
        /// <summary>
        /// Used only by DepoOrderApproved, to load the store credentials that the marketplace call
        /// needs.
        /// </summary>
        IMarketPlaceSettingDal _marketPlaceSettingDal;



        public MarketPlaceOrderManager(IMarketPlaceOrderDal marketPlaceOrderDal, IMarketPlaceSettingDal marketPlaceSettingDal)
        {
            _marketPlaceOrderDal = marketPlaceOrderDal;
            _marketPlaceSettingDal = marketPlaceSettingDal;
        }

        public IDataResult<MarketPlaceOrder> Add(MarketPlaceOrder marketPlaceOrder)
        {
            try
            {
                // The result wraps whatever the data access returns as the added entity.
                return new SuccessDataResult<MarketPlaceOrder>(_marketPlaceOrderDal.Add(marketPlaceOrder));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceOrder>(e.ToString());
            }
        }

        public IResult Delete(int marketPlaceOrderId)
        {
            try
            {
                // The data access already returns an IResult, so it is passed through without
                // wrapping; only a thrown exception is converted here.
                return _marketPlaceOrderDal.Delete(marketPlaceOrderId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<MarketPlaceOrder> Edit(MarketPlaceOrder marketPlaceOrder)
        {
            try
            {
                return new SuccessDataResult<MarketPlaceOrder>(_marketPlaceOrderDal.Update(marketPlaceOrder));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceOrder>(e.ToString());
            }
        }

        public IDataResult<MarketPlaceOrder> GetById(int marketPlaceOrderId)
        {
            try
            {
                // A null from the data access is still wrapped as a success with null data, so
                // callers must check Data as well as Success.
                return new SuccessDataResult<MarketPlaceOrder>(_marketPlaceOrderDal.GetById(marketPlaceOrderId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MarketPlaceOrder>(e.ToString());
            }
        }

        public IDataResult<List<Reel.Entities.ViewModels.MarketPlaceOrderViewModels.MarketPlaceOrderViewModel>> GetAll()
        {
            try
            {
                // Calling ToList inside the try makes any deferred query run here, so its
                // exceptions become an error result instead of surfacing in the caller.
                return new SuccessDataResult<List<Reel.Entities.ViewModels.MarketPlaceOrderViewModels.MarketPlaceOrderViewModel>>(_marketPlaceOrderDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.MarketPlaceOrderViewModels.MarketPlaceOrderViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrderListDto>> GetOrders(OrderListParameter parametre)
        {
            try
            {
                // Filtering is done entirely by the data access from the given parameter; this
                // layer only materializes and wraps the list.
                return new SuccessDataResult<List<MarketPlaceOrderListDto>>(_marketPlaceOrderDal.GetOrders(parametre).ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceOrderListDto>> GetInvoiceOrders(OrderInvoiceListParameter parametre)
        {
            try
            {
                return new SuccessDataResult<List<MarketPlaceOrderListDto>>(_marketPlaceOrderDal.GetInvoiceOrders(parametre).ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(e.ToString());
            }
        }

        public IDataResult<List<MarketPlaceInvoicesCancelOrderListDto>> GetInvoiceCancelOrders(OrderInvoiceListParameter parametre)
        {
            try
            {
                // Uses the same invoice parameter type as GetInvoiceOrders but returns
                // cancel-specific rows.
                return new SuccessDataResult<List<MarketPlaceInvoicesCancelOrderListDto>>(_marketPlaceOrderDal.GetInvoiceCancelOrders(parametre).ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<MarketPlaceInvoicesCancelOrderListDto>>(e.ToString());
            }
        }


        public string NewOrderNumber()
        {
            // Builds a 20-character number: 17 timestamp digits (year to milliseconds, UTC) plus a
            // random value from 100 to 998, since the upper bound of Next is exclusive. Two calls
            // in the same millisecond can still collide if the random parts match.
            return DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + new Random().Next(100, 999).ToString();
        }
        /// <summary>
        /// Each input row carries one order header with optional lines; rows with the same order
        /// number and customer name are merged into one order. Rows sharing a number but naming
        /// different customers become separate orders.
        /// </summary>
        public IResult AddExcelImportOrders(List<MarketPlaceOrderUpsertDto> entityList)
        {
            try
            {
                // Önce siparişleri gruplayarak alıyoruz
                var groupedOrders = entityList
                    .GroupBy(x => new { x.MarketPlaceOrder.OrderNumber, x.MarketPlaceOrder.CustomerName })
                    .ToList();

                // Orders are sent one at a time; when one fails the method returns at once, and
                // orders sent before it are not undone here.
                foreach (var order in groupedOrders)
                {
                    // Every header field is copied from the first row of the group, so differing
                    // header values in later rows of the same order are dropped.
                    var orderWithLines = new MarketPlaceOrderUpsertDto
                    {
                        MarketPlaceType = order.First().MarketPlaceType,
                        MarketPlaceSettingId = order.First().MarketPlaceSettingId,
                        MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder
                        {
                            OrderId = order.First().MarketPlaceOrder.OrderId,
                            OrderNumber = order.Key.OrderNumber,
                            CreatedDate = order.First().MarketPlaceOrder.CreatedDate,
                            OrderDate = order.First().MarketPlaceOrder.OrderDate,
                            AgreedDeliveryDate = order.First().MarketPlaceOrder.AgreedDeliveryDate,
                            CustomerId = order.First().MarketPlaceOrder.CustomerId,
                            CustomerName = order.Key.CustomerName,
                            CustomerEmail = order.First().MarketPlaceOrder.CustomerEmail,
                            InvoiceTurkishIdentityNumber = order.First().MarketPlaceOrder.InvoiceTurkishIdentityNumber,
                            InvoiceTaxNumber = order.First().MarketPlaceOrder.InvoiceTaxNumber,
                            InvoiceTaxOffice = order.First().MarketPlaceOrder.InvoiceTaxOffice,
                            InvoiceAddressId = order.First().MarketPlaceOrder.InvoiceAddressId,
                            InvoiceAddress = order.First().MarketPlaceOrder.InvoiceAddress,
                            InvoiceEmail = order.First().MarketPlaceOrder.InvoiceEmail,
                            InvoiceFirstName = order.First().MarketPlaceOrder.InvoiceFirstName,
                            InvoiceLastName = order.First().MarketPlaceOrder.InvoiceLastName,
                            InvoiceFullName = order.First().MarketPlaceOrder.InvoiceFullName,
                            InvoiceCountry = order.First().MarketPlaceOrder.InvoiceCountry,
                            InvoicePhoneNumber = order.First().MarketPlaceOrder.InvoicePhoneNumber,
                            InvoiceCity = order.First().MarketPlaceOrder.InvoiceCity,
                            InvoiceCounty = order.First().MarketPlaceOrder.InvoiceCounty,
                            InvoiceDistrict = order.First().MarketPlaceOrder.InvoiceDistrict,
                            InvoicePostalCode = order.First().MarketPlaceOrder.InvoicePostalCode,
                            DeliveryAddressId = order.First().MarketPlaceOrder.DeliveryAddressId,
                            DeliveryAddress = order.First().MarketPlaceOrder.DeliveryAddress,
                            DeliveryAddressEmail = order.First().MarketPlaceOrder.DeliveryAddressEmail,
                            DeliveryAddressName = order.First().MarketPlaceOrder.DeliveryAddressName,
                            DeliveryAddressCountry = order.First().MarketPlaceOrder.DeliveryAddressCountry,
                            DeliveryAddressPhoneNumber = order.First().MarketPlaceOrder.DeliveryAddressPhoneNumber,
                            DeliveryAddressCity = order.First().MarketPlaceOrder.DeliveryAddressCity,
                            DeliveryAddressCounty = order.First().MarketPlaceOrder.DeliveryAddressCounty,
                            DeliveryAddressDistrict = order.First().MarketPlaceOrder.DeliveryAddressDistrict,
                            DeliveryAddressPostalCode = order.First().MarketPlaceOrder.DeliveryAddressPostalCode,
                            CargoProviderName = order.First().MarketPlaceOrder.CargoProviderName,
                            CargoTrackingNumber = order.First().MarketPlaceOrder.CargoTrackingNumber,
                            CargoTrackingLink = order.First().MarketPlaceOrder.CargoTrackingLink,
                            CargoSenderNumber = order.First().MarketPlaceOrder.CargoSenderNumber,
                            CurrencyCode = order.First().MarketPlaceOrder.CurrencyCode,
                            Statu = order.First().MarketPlaceOrder.Statu,
                            PaymentStatus = order.First().MarketPlaceOrder.PaymentStatus,
                            PackageNumber = order.First().MarketPlaceOrder.PackageNumber,
                            MicroExport = order.First().MarketPlaceOrder.MicroExport,
                            Warehouse = order.First().MarketPlaceOrder.Warehouse,
                            Description = order.First().MarketPlaceOrder.Description,
                            OrderLines = new List<MarketPlaceOrderLine>() // Başlangıçta boş bir satır listesi oluşturuyoruz
                        }

                    };

                    // Her siparişe ait satırları ekliyoruz
                    var lines = order.Where(x => x.MarketPlaceOrder?.OrderLines!=null).SelectMany(x => x.MarketPlaceOrder.OrderLines)
                        .Select(line => new MarketPlaceOrderLine
                        {
                            ItemId = System.Guid.NewGuid().ToString(),
                            SKU = line.SKU,
                            MerchantSku = line.MerchantSku,
                            Barcode = line.Barcode,
                            ProductName = line.ProductName,
                            ProductColor = line.ProductColor,
                            ProductSize = line.ProductSize,
                            Quantity = line.Quantity,
                            Discount = line.Discount,
                            MarketPlaceDiscount = line.MarketPlaceDiscount,
                            Statu = line.Statu,
                            ProductCode = line.ProductCode,
                        })
                        .ToList();

                    // Lines from every row in the group are concatenated, and each receives a
                    // fresh GUID as ItemId, so incoming line IDs are never kept.
                    orderWithLines.MarketPlaceOrder.OrderLines.AddRange(lines); // Satırları ekliyoruz

                    // Only an empty number triggers generation; a null order number would throw on
                    // ToString and end the whole import through the catch below.
                    if (orderWithLines.MarketPlaceOrder.OrderNumber.ToString() == "")
                    {
                        // The generated number is also used as the cargo tracking number, so both
                        // fields match for orders imported without a number.
                        orderWithLines.MarketPlaceOrder.OrderNumber = NewOrderNumber();
                        orderWithLines.MarketPlaceOrder.CargoTrackingNumber = orderWithLines.MarketPlaceOrder.OrderNumber;
                    }

                    // İlgili IResult nesnesini alıyoruz
                    var excelImportResult = _marketPlaceOrderDal.AddExcelImportOrders(orderWithLines);

                    // Hata olup olmadığını kontrol ediyoruz
                    if (!excelImportResult.Success)
                    {
                        // The message names the failing order number, letting the user find the
                        // bad group among the imported rows.
                        return new ErrorResult(excelImportResult.Message.ToString()+"-"+ orderWithLines.MarketPlaceOrder.OrderNumber.ToString() + " Numaralı Siparisde Hata Vermektedir."); 
                    }
                    // Pauses one second after each successfully sent order, so importing 30 orders
                    // takes at least 30 seconds.
                    System.Threading.Thread.Sleep(1000);

                }

                // The count is of grouped orders, not of input rows; for example 10 rows spread
                // over 4 order numbers report 4.
                return new SuccessResult(groupedOrders.Count().ToString()+" Toplam Satir");
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString()+ " Hata Grouplama"); ;
            }
        }

        /// <summary>
        /// Checks run in order and the first failing one returns: marketplace type must be Excel,
        /// order number must be non-empty, and setting id must be non-zero. Only then is the data
        /// access called.
        /// </summary>
        public IResult CancelImportOrders(MarketPlaceOrderUpsertDto entityList)
        {

            try
            {
                // Orders from any marketplace other than Excel are refused here before any data
                // access.
                if (entityList.MarketPlaceType != Reel.Entities.Enums.MarketPlaceTypes.Excel)
                {
                    return new ErrorResult(entityList.MarketPlaceType.ToString() + "İlgili Pazaryeri Siparis İptal Edilemez");
                }

                // A null MarketPlaceOrder on the input would throw here and be returned through
                // the catch.
                if (string.IsNullOrEmpty(entityList.MarketPlaceOrder.OrderNumber))
                {
                    return new ErrorResult("Siparis Numarası Boş Olamaz");
                }

                // Zero is treated as an unset setting id.
                if (entityList.MarketPlaceSettingId == 0)
                {
                    return new ErrorResult("MarketSettings Id Numarası Boş Olamaz");
                }

                var excelImportresult = _marketPlaceOrderDal.CancelImportOrders(entityList);

                if (!excelImportresult.Success)
                {
                    return new ErrorResult(excelImportresult.Message.ToString() + "-" + entityList.MarketPlaceOrder.OrderNumber.ToString() + " Numaralı Siparisde Hata Vermektedir.");
                }

                return new SuccessResult("Siparis İptal Edilmiştir.");
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString()); ;
            }

        }

        public IDataResult<List<MarketPlaceOrderListDto>> GetDepoOrders()
        {
            try
            {
                return new SuccessDataResult<List<MarketPlaceOrderListDto>>(_marketPlaceOrderDal.GetDepoOrders().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<MarketPlaceOrderListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// The order of steps matters: the stored order and store are loaded, the live order is
        /// fetched and checked, and approval is then recorded. Stock lines and cargo follow. Every
        /// failure after the first lookup writes a failure entry through HataKaydet before
        /// returning, but exceptions caught at the end are returned without one.
        /// </summary>
        public IResult DepoOrderApproved(int MarketPlaceOrderId)
        {
            try
            {
                string message = string.Empty;
                var marketPlaceOrder = _marketPlaceOrderDal.GetById(MarketPlaceOrderId);
                // When the order is missing, the error is still logged against the requested id.
                if (marketPlaceOrder == null)
                {
                    message = "Sipariş bulunamadı";
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId,false, message);
                    return new ErrorResult(message);
                }

                var market = _marketPlaceSettingDal.GetById(marketPlaceOrder.MarketPlaceSettingId);
                if (market == null)
                {
                    message = "Magaza bulunamadı";
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId, false, message);
                    return new ErrorResult("Magaza bulunamadı");
                }


                // Eleven marketplace service instances are created on every call and passed to the
                // management manager, which picks one by marketplace type.
                HepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                TrendyolService trendyolService = new TrendyolService();
                N11Service n11Service = new N11Service();
                PazaramaService pazaramaService = new PazaramaService();
                IdeaSoftService ideaSoftService = new IdeaSoftService();
                CicekSepetiService cicekSepetiService = new CicekSepetiService();
                ShopifyService shopifyService = new ShopifyService();
                IkasService ikasService = new IkasService();
                IdefixService idefixService = new IdefixService();
                KoctasService koctasService = new KoctasService();
                PttAvmService pttAvmService = new PttAvmService();

                var marketPlaceManagementManager = new MarketPlaceManagementManager(hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);

                var parametre = new GetByOrderNumberParameter();
                // The stored numeric marketplace type is cast to the enum, so it must match one of
                // the enum values for the right service to be chosen.
                parametre.MarketPlaceType = (Reel.Entities.Enums.MarketPlaceTypes)marketPlaceOrder.MarketPlaceType;
                parametre.OrderParameter = new OrderParameter
                {
                    OrderNumber = marketPlaceOrder.OrderNumber,
                    PaketNumber = marketPlaceOrder.PackageNumber,
                    OrderId = marketPlaceOrder.OrderId,
                };
                // Credentials come from the store setting, so each store uses its own merchant id
                // and keys against the marketplace.
                parametre.User = new UserDto { MerchantId = market.MerchantId, ApiKey = market.ApiKey, ApiSecret = market.ApiSecret };
                var orderResult = marketPlaceManagementManager.GetByOrderNumber(parametre);
                if (!orderResult.Success)
                {
                    message = "Siparis Bilgileri Getirilemedi" + orderResult.Message.ToString();
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId,false, message);
                    return new ErrorResult(message);
                }

                // marketplaceOrder is the live order fetched from the marketplace, while
                // marketPlaceOrder is the stored entity; the names differ only in case.
                var marketplaceOrder = orderResult.Data;
                // Turning null into an empty string lets the next check compare text without a
                // null test.
                if (marketplaceOrder.InvoiceLink == null)
                {
                    marketplaceOrder.InvoiceLink=string.Empty;
                }
                // Only orders flagged MicroExport need an invoice link; domestic orders pass with
                // an empty link.
                if (marketplaceOrder.InvoiceLink.ToString()==string.Empty&& marketPlaceOrder.MicroExport)
                {
                    message = "Yurt Dışı Siparis Faturası Henüz Kesilmemiştir. Daha Sonra Tekrar Deneyiniz.." + orderResult.Message.ToString();
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId, false,  message);
                    return new ErrorResult(message);
                }
                // Compares the live tracking number with the stored one; any difference stops
                // approval until the stored order is updated.
                if(marketplaceOrder.CargoTrackingNumber!= marketPlaceOrder.CargoTrackingNumber)
                {
                    message = "Siparis Cargo Kodu Değiştirilmiştir. Güncelleme Beklemektedir. Daha Sonra Tekrar Deneyiniz.." + orderResult.Message.ToString();
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId, false,  message);
                    return new ErrorResult(message);
                }
                // Approval is recorded before stock is processed, so a later stock or cargo
                // failure leaves the order already approved by this step.
                var depoResult = _marketPlaceOrderDal.DepoOrderApproved(MarketPlaceOrderId);
                if (!depoResult.Success)
                {
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId,  false, depoResult.Message.ToString());
                    return new ErrorResult(depoResult.Message.ToString());
                }
                
                // Stock is processed for the lines of the live order, using the stored cargo,
                // order and package numbers. A failure on one line stops the loop, and lines
                // already processed stay processed.
                foreach (var item in marketplaceOrder.OrderLines)
                {
                    var stokIsle = _marketPlaceOrderDal.StokIsle(false, item.MerchantSku, item.Quantity, item.Barcode, marketPlaceOrder.CargoTrackingNumber, marketPlaceOrder.OrderNumber,marketPlaceOrder.PackageNumber,"MB",2041);

                    if (!stokIsle.Success)
                    {
                        var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId, false,  stokIsle.Message.ToString());
                        return new ErrorResult(orderErrorResult.Message.ToString());
                    }

                }

                // Cargo is recorded once for the whole order after every stock line has succeeded.
                var cargoKaydet = _marketPlaceOrderDal.CargoKaydet(marketPlaceOrder.MarketPlaceSettingId, (int)marketPlaceOrder.MarketPlaceType, marketPlaceOrder.OrderNumber, marketPlaceOrder.PackageNumber, marketPlaceOrder.CargoTrackingNumber,2041);
                if (!cargoKaydet.Success)
                {                    
                    var orderErrorResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId,  false, cargoKaydet.Message.ToString());
                    return new ErrorResult(cargoKaydet.Message.ToString());
                }

                // A success entry is written with true, using the same call that records failures
                // with false.
                var orderSuccessResult = _marketPlaceOrderDal.HataKaydet(MarketPlaceOrderId, true,  "Basarıli");
                return new SuccessResult();
            }
            catch (Exception e)
            {
                // An exception thrown by any step returns its full text, and no HataKaydet entry
                // is written for it.
                return new ErrorResult(e.ToString()); ;
            }
        }
    }
}
