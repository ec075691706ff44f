/*
 * Answers order queries for N11 by building a SOAP OrderListRequest, posting it over HTTP and
 * mapping the reply's orders into MarketPlaceOrder objects. GetOrders, GetByOrderNumber and
 * GetCancelledOrders all go through SiparisListele and differ only in which of dates, status and
 * order number they fill; GetByOrderNumber keeps the first order found. The package, stock and
 * product calls return an error result without sending any request. Each call builds a new
 * RestClient and serializer, so the class keeps no state between calls.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces.Constants.N11;
using Reel.Infrastructure.MarketPlaces.Dtos.N11;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using UpdateStockResponse = Reel.Entities.Dtos.MarketPlaces.UpdateStockResponse;

namespace Reel.Infrastructure.MarketPlaces
{
    /// <summary>
    /// The N11 client. Orders are read through N11's SOAP order service (OrderListRequest); the
    /// reply gives each order's id, number, status and date.
    /// </summary>
    public class N11Service : IN11Service
    {
        private const string Sema = "http://www.n11.com/ws/schemas";

        public IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter)
        {
            return SiparisListele(user, parameter.StartDate, parameter.EndDate, DurumAdi(parameter.Status), parameter.OrderNumber);
        }

        public IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter)
        {
            var sonuc = SiparisListele(user, null, null, null, parameter.OrderNumber);
            if (!sonuc.Success)
                return new ErrorDataResult<MarketPlaceOrder>(sonuc.Message);
            if (sonuc.Data.Count == 0)
                return new ErrorDataResult<MarketPlaceOrder>("N11 Hata:Sipariş bulunamadı");
            return new SuccessDataResult<MarketPlaceOrder>(sonuc.Data[0]);
        }

        public IDataResult<List<MarketPlaceOrder>> GetCancelledOrders(GetCancelledOrderParameter parameter)
        {
            return SiparisListele(parameter.User, parameter.StartDate, parameter.EndDate, DurumAdi(parameter.Status), null);
        }

        public IResult UpdatePackage(UpdatePackageParameterDto parameter)
        {
            return new ErrorResult("N11 Hata:Paket güncelleme bu istemcide yok");
        }

        public IDataResult<UpdateStockResponse> UpdateStocks(UpdateStockParameterDto parameter)
        {
            return new ErrorDataResult<UpdateStockResponse>("N11 Hata:Stok güncelleme bu istemcide yok");
        }

        public IDataResult<List<Product>> GetProductDetail(GetProductDetailParameterDto parameter)
        {
            return new ErrorDataResult<List<Product>>("N11 Hata:Ürün servisi bu istemcide yok");
        }

        public IDataResult<List<Product>> GetAllProducts(GetAllProductParameterDto parameter)
        {
            return new ErrorDataResult<List<Product>>("N11 Hata:Ürün servisi bu istemcide yok");
        }

        /// <summary>
        /// Turns the status filter into N11's text. Tanımsız gives null, so no status is set; New_
        /// gives "New"; any other member gives its own enum name.
        /// </summary>
        private static string DurumAdi(MarketPlaceStatuTypes durum)
        {
            if (durum == MarketPlaceStatuTypes.Tanımsız)
                return null;
            return durum == MarketPlaceStatuTypes.New_ ? "New" : durum.ToString();
        }

        /// <summary>
        /// Reads only page 0 with a page size of 100 and asks for no later page. Period is built
        /// only when ilk is set, and then son must be set too, because son.Value throws on null.
        /// </summary>
        private IDataResult<List<MarketPlaceOrder>> SiparisListele(UserDto user, DateTime? ilk, DateTime? son, string durum, string siparisNo)
        {
            var istek = new N11OrderListRequest.OrderListRequest
            {
                Auth = new N11OrderListRequest.Auth { AppKey = user.ApiKey, AppSecret = user.ApiSecret },
                SearchData = new N11OrderListRequest.SearchData
                {
                    Status = durum,
                    OrderNumber = string.IsNullOrEmpty(siparisNo) ? null : siparisNo,
                    Period = ilk == null ? null : new N11OrderListRequest.Period
                    {
                        StartDate = ilk.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                        EndDate = son.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)
                    }
                },
                PagingData = new N11OrderListRequest.PagingData { CurrentPage = 0, PageSize = 100 }
            };

            // Passing these namespaces binds the sch prefix and leaves out the xsi and xsd
            // declarations the serializer would otherwise add; omitting the XML declaration lets
            // the text sit inside the SOAP body.
            var ns = new XmlSerializerNamespaces();
            ns.Add("sch", Sema);
            var yazici = new StringWriter();
            // The using block disposes the writer, which flushes it, before yazici is read into
            // the envelope; reading it earlier could give a partial body.
            using (var xw = XmlWriter.Create(yazici, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(typeof(N11OrderListRequest.OrderListRequest), Sema).Serialize(xw, istek, ns);
            string zarf = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:sch=\"" + Sema + "\"><soapenv:Header/><soapenv:Body>"
                + yazici + "</soapenv:Body></soapenv:Envelope>";

            var client = new RestClient(ApiPath.OrderURL);
            var request = new RestRequest("", Method.Post);
            request.AddStringBody(zarf, "text/xml; charset=utf-8");
            var response = client.Execute(request);
            // IsSuccessful is false on a transport failure or a non-success HTTP status; the error
            // text then comes from ErrorException when one is set.
            if (!response.IsSuccessful)
                return new ErrorDataResult<List<MarketPlaceOrder>>("N11 Hata:" + response.ErrorException?.Message);

            N11OrderListResponse.Envelope cevap;
            // A reply that is not valid XML for the Envelope type makes Deserialize throw, and
            // nothing here catches it.
            using (var okuyucu = new StringReader(response.Content))
                cevap = (N11OrderListResponse.Envelope)new XmlSerializer(typeof(N11OrderListResponse.Envelope)).Deserialize(okuyucu);
            var liste = cevap?.Body?.OrderListResponse;
            // The status is compared with "success" ignoring case; a missing body or any other
            // status gives an error carrying that status text.
            if (liste == null || !string.Equals(liste.Result?.Status, "success", StringComparison.OrdinalIgnoreCase))
                return new ErrorDataResult<List<MarketPlaceOrder>>("N11 Hata:" + liste?.Result?.Status);

            // An absent order list becomes an empty list, so the result is a success with no
            // orders, which GetByOrderNumber reports as not found.
            var siparisler = (liste.OrderList ?? new List<N11OrderListResponse.Order>()).Select(x =>
            {
                // CreateDate must match the layout exactly, with the time written as HH:mm, for
                // example 09:30. Text with seconds or another layout fails and leaves tarih at
                // DateTime.MinValue instead of throwing.
                DateTime.TryParseExact(x.CreateDate, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tarih);
                return new MarketPlaceOrder
                {
                    OrderId = x.Id.ToString(),
                    OrderNumber = x.OrderNumber,
                    OrderDate = tarih,
                    CreatedDate = tarih,
                    Statu = x.Status.ToString(),
                    InvoiceTurkishIdentityNumber = x.CitizenshipId
                };
            }).ToList();
            return new SuccessDataResult<List<MarketPlaceOrder>>(siparisler);
        }
    }
}
