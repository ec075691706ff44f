/*
 * Wraps the Yurtici Kargo shipping web services behind the application's cargo service interfaces.
 * Each method takes the caller's cargo credentials, builds a SOAP request, sends it, and maps the
 * reply into the application's DTOs inside a success or error data result. Shipment creation goes
 * through the generated ShippingOrderDispatcherServicesClient proxy. The three query methods post
 * hand-written SOAP envelopes with HttpClient, then pull one named element out of the reply and
 * deserialize it with XmlSerializer. There is no shared state between calls: every method creates
 * its own client and request, and turns any exception into an error result instead of letting it
 * escape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Xml;
using System.Xml.Serialization;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using static Reel.Infrastructure.Cargos.Dtos.YurticiKargoDto;
using Reel.Infrastructure.YKGiden;

namespace Reel.Infrastructure.Cargos.Services
{
    /// <summary>
    /// Implements both the carrier-specific interface and the general cargo interface, so callers
    /// can use it either as a generic cargo service or for Yurtici-only operations. It has no
    /// fields, so the same instance can serve calls one after another without carrying anything
    /// between them.
    /// </summary>
    public class YurticiKargoService : IYurticiKargoService, ICargoService
    {
        /// <summary>
        /// Sends all given orders in one createShipment call through the generated proxy. It maps
        /// each ShipmentOrderDto one-to-one to a ShippingOrderVO, wraps the array with the account
        /// credentials and language "TR", and reads the single ShippingOrderResultVO the service
        /// returns. An empty order list still sends a request with an empty array. The
        /// CreateShipmentResponse carries the Success flag and, on failure, the service's outResult
        /// text.
        /// </summary>
        public IDataResult<CreateShipmentResponse> CreateShipment(CargoUserDto cargoUserDto, List<ShipmentOrderDto> shipmentOrders)
        {
            try
            {
                CreateShipmentResponse response = new CreateShipmentResponse();
                List<ShippingOrderVO> shippingOrderVOs = new List<ShippingOrderVO>();

                foreach (ShipmentOrderDto shipmentOrder in shipmentOrders)
                {
                    // Field mapping: CargoId becomes the cargo key and InvoiceNumber the invoice
                    // key. The order's county is sent as townName and the mobile number as the
                    // first receiver phone.
                    ShippingOrderVO shippingOrderVO = new ShippingOrderVO()
                    {
                        cargoKey = shipmentOrder.CargoId,
                        invoiceKey = shipmentOrder.InvoiceNumber,
                        receiverCustName = shipmentOrder.CustomerName,
                        receiverAddress = shipmentOrder.Address,
                        receiverPhone1 = shipmentOrder.CustomerMobilePhoneNumber,
                        cityName = shipmentOrder.CityName,
                        townName = shipmentOrder.CountyName,
                        cargoCount = Convert.ToInt32(shipmentOrder.Quantity)
                    };

                    shippingOrderVOs.Add(shippingOrderVO);
                }

                createShipment createShipment = new createShipment
                {
                    wsUserName = cargoUserDto.UserName,
                    wsPassword = cargoUserDto.UserPassword,
                    userLanguage = "TR",
                    ShippingOrderVO = shippingOrderVOs.ToArray()
                };

                // The proxy is built with its parameterless constructor, so its endpoint and
                // binding come from however the generated client is configured, not from this
                // method.
                ShippingOrderDispatcherServicesClient client = new ShippingOrderDispatcherServicesClient();
                // This is a synchronous call that blocks until the service replies. Transport or
                // SOAP faults raised here land in the catch block.
                createShipmentResponse shipmentResponse = client.createShipment(createShipment);

                // Only an outFlag of exactly "2" is treated as failure. Any other value, including
                // null or an empty string, is reported as success. If ShippingOrderResultVO itself
                // is null, reading outFlag throws and the catch returns an error.
                if (shipmentResponse.ShippingOrderResultVO.outFlag != "2")
                {
                    response.Success = true;
                    return new SuccessDataResult<CreateShipmentResponse>(response);
                }

                response.Success = false;
                response.ErrorMessage = shipmentResponse.ShippingOrderResultVO.outResult;
                return new ErrorDataResult<CreateShipmentResponse>(response);
            }
            catch (Exception exception)
            {
                // The whole exception text, including the stack trace, becomes the error message.
                // Callers get no CreateShipmentResponse object in this case.
                return new ErrorDataResult<CreateShipmentResponse>(exception.ToString());
            }
        }

        #region Abstract Methods - Cargo Service

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IYurticiKargoService reference, not through the class type. It splits the barcode into a
        /// document cargo id and a delivery unit id, posts a listIncomingWithDocCargoReference
        /// envelope, and returns the first detail row mapped to IncomingCargoDetailDto.
        /// </summary>
        IDataResult<IncomingCargoDetailDto> IYurticiKargoService.GetIncomingCargoInfoByBarcodeNumber(CargoUserDto cargoUserDto, string barcodeNumber)
        {
            try
            {
                // ServicePointManager.SecurityProtocol is a process-wide setting. Assigning it
                // here changes the TLS protocol for every later outgoing connection in the
                // process, not just this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                IncomingCargoDetailDto incomingCargo = new IncomingCargoDetailDto();

                // The barcode is read as three parts: the last 6 characters are dropped, and the
                // last 4 of what remains are the delivery unit id. Everything before that is the
                // document cargo id. For example, "1234567890123456" gives "1234567890", so the
                // unit id is "7890" and docCargoId is "123456". A barcode shorter than 10
                // characters makes Substring throw, and the catch returns an error. A barcode of
                // exactly 10 characters leaves docCargoId empty.
                string deliveryUnitId = barcodeNumber.Substring(0, barcodeNumber.Length - 6);
                string deliveryUnitDeliveryUnitId = deliveryUnitId.Substring(deliveryUnitId.Length - 4);
                string docCargoId = deliveryUnitId.Substring(0, deliveryUnitId.Length - 4);

                string content = string.Empty;
                string username = cargoUserDto.UserName;
                string password = cargoUserDto.UserPassword;
                string language = "TR";
                // The customer code is sent as the invoice-customer id array, as a single value
                // rather than a list.
                string custIdArray = cargoUserDto.CustomerCode;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage())
                    {
                        // The POST goes to the URL with the "?wsdl" query string, and the SOAP
                        // action is chosen only by the body element.
                        request.RequestUri = new Uri("https://ws.yurticikargo.com/KOPSWebServices/WsReportWithReferenceServices?wsdl");
                        request.Method = HttpMethod.Post;
                        request.Headers.Add("Accept", "*/*");
                        // Credentials, customer code and both ids are inserted into the XML as
                        // they are. Any XML-special characters in them would change the envelope's
                        // markup.
                        var myContent = $"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ssw=\"http://yurticikargo.com.tr/sswIntegrationServices\">    <soapenv:Header/>   <soapenv:Body>      <ssw:listIncomingWithDocCargoReference>         <userName>{username}</userName>         <password>{password}</password>         <language>{language}</language>         <custParamsVO>                  <invCustIdArray>{custIdArray}</invCustIdArray>        </custParamsVO>      <docCargoId>{docCargoId}</docCargoId>      <deliveryUnitId>{deliveryUnitDeliveryUnitId}</deliveryUnitId>      </ssw:listIncomingWithDocCargoReference>   </soapenv:Body></soapenv:Envelope>";
                        var stringContent = new StringContent(myContent, System.Text.Encoding.UTF8, "text/xml");
                        request.Content = stringContent;
                        // .Result blocks the calling thread until the response arrives. The HTTP
                        // status code is not checked, so an error page or fault body goes straight
                        // to the XML parser below.
                        var response = client.SendAsync(request).Result;
                        content = response.Content.ReadAsStringAsync().Result;
                    }
                }

                XmlDocument xmlDocument = new XmlDocument();
                // LoadXml throws if the reply is not well-formed XML. That exception turns into an
                // error result like every other failure here.
                xmlDocument.LoadXml(content);
                // The tag is matched by its qualified name anywhere in the document. Only the
                // first match is deserialized. If there is no match, xml[0] is null and reading
                // OuterXml throws.
                XmlNodeList xml = xmlDocument.GetElementsByTagName("ShippingDataResponseVO");

                // The element is deserialized on its own through its OuterXml. The
                // ShippingDataResponseVO type's XML mapping must therefore match that element as
                // its root.
                XmlSerializer serializer = new XmlSerializer(typeof(ShippingDataResponseVO));
                ShippingDataResponseVO result = new ShippingDataResponseVO();

                using (StringReader reader = new StringReader(xml[0].OuterXml))
                {
                    result = (ShippingDataResponseVO)serializer.Deserialize(reader);
                }

                // An OutFlag of 0 is treated as success. Any other value returns an error that
                // carries the empty DTO created above together with the service's OutResult text.
                if (result.OutFlag == 0)
                {
                    // Only the first detail row is kept; any further rows are discarded. An empty
                    // array makes FirstOrDefault return null, so a success result can carry null
                    // data. A null array makes Select throw, and the catch handles it. The sender
                    // fields are copied into the ConsumerCargo* properties, and the caller's
                    // original barcode is stored on the result.
                    incomingCargo = result.ShippingDataDetailVOArray
                        .Select(x => new IncomingCargoDetailDto
                        {
                            DocId = x.DocId,
                            InvoiceNumber = x.InvoiceNumber,
                            DocNumber = x.DocNumber,
                            WaybillNo = x.WaybillNo,
                            DocCargoId = x.DocCargoId,
                            ConsumerCargoCustomerId = x.SenderCustId,
                            ConsumerCargoName = x.SenderCustName,
                            ConsumerCargoAddressId = x.SenderAddressId,
                            ConsumerCargoAddressCityName = x.SenderCityName,
                            ConsumerCargoAddressCountyName = x.SenderTownName,
                            ConsumerCargoAddress = x.SenderAddressTxt,
                            ConsumerCargoMobilePhoneNumber = x.SenderMobilePhoneNumber,
                            DocumentDate = x.DocumentDate,
                            DocumentTime = x.DocumentTime,
                            DocTypeExplanation = x.DocTypeExplanation,
                            TrackingUrl = x.TrackingUrl,
                            ShipmentDistance = x.ShipmentDistance,
                            EstimatedDeliveryDate = x.EstimatedDeliveryDate,
                            CargoType = x.CargoType,
                            CargoTypeExplanation = x.CargoTypeExplanation,
                            PickupType = x.PickupType,
                            PickupTypeExplanation = x.PickupTypeExplanation,
                            DeliveryType = x.DeliveryType,
                            DeliveryTypeExplanation = x.DeliveryTypeExplanation,
                            DeliveryDate = x.DeliveryDate,
                            DeliveryTime = x.DeliveryTime,
                            TotalPrice = x.TotalPrice,
                            TotalVat = x.TotalVat,
                            TotalAmount = x.TotalAmount,
                            TotalDesi = x.TotalDesi,
                            TotalKg = x.TotalKg,
                            TotalDesiKg = x.TotalDesiKg,
                            TotalCargo = x.TotalCargo,
                            BarcodeNumber = barcodeNumber
                        })
                        .FirstOrDefault();

                    return new SuccessDataResult<IncomingCargoDetailDto>(incomingCargo);
                }

                return new ErrorDataResult<IncomingCargoDetailDto>(incomingCargo, result.OutResult);
            }
            catch (Exception exception)
            {
                return new ErrorDataResult<IncomingCargoDetailDto>(exception.ToString());
            }
        }

        /// <summary>
        /// Looks up one shipment by its key through queryShipmentDetail, using the
        /// LoginModelRequest's customer number and password as the web service credentials. It
        /// deserializes the first shipmentDeliveryItemDetailVO into ShipmentDetail and copies
        /// selected fields, with reformatted dates, into CargoDeliveryDetailDto.result. There is no
        /// check of a result flag here, so any reply that contains that element is reported as
        /// success.
        /// </summary>
        public IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parameter, string barcodeNumber)
        {
            try
            {
                CargoDeliveryDetailDto cargoDeliveryDetail = new CargoDeliveryDetailDto();

                #region SOAP request package

                string content = string.Empty;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage())
                    {
                        // Unlike the other two queries, this method does not set
                        // ServicePointManager.SecurityProtocol. It runs under whatever
                        // process-wide protocol setting is already in effect.
                        request.RequestUri = new Uri("https://ws.yurticikargo.com/KOPSWebServices/ShippingOrderDispatcherServices");
                        request.Method = HttpMethod.Post;
                        request.Headers.Add("Accept", "*/*");

                        string myContent = $@"<?xml version=""1.0"" encoding=""utf-8""?>
<soapenv:Envelope 
    xmlns:soapenv=""http://schemas.xmlsoap.org/soap/envelope/""
    xmlns:ship=""http://yurticikargo.com.tr/ShippingOrderDispatcherServices"">
    <soapenv:Header/>
    <soapenv:Body>
        <ship:queryShipmentDetail>
            <wsUserName>{parameter.CustomerNumber}</wsUserName>
            <wsPassword>{parameter.Password}</wsPassword>
            <wsLanguage>TR</wsLanguage>
            <keys>{barcodeNumber}</keys>
            <keyType>0</keyType>
            <addHistoricalData>false</addHistoricalData>
            <onlyTracking>false</onlyTracking>
            <jsonData></jsonData>
        </ship:queryShipmentDetail>
    </soapenv:Body>
</soapenv:Envelope>";

                        var stringContent = new StringContent(myContent, System.Text.Encoding.UTF8, "text/xml");
                        request.Content = stringContent;
                        var response = client.SendAsync(request).Result;
                        content = response.Content.ReadAsStringAsync().Result;
                    }
                }

                #endregion

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(content);
                // The indexer gives null when the element is missing, for example in a fault
                // reply. Reading OuterXml then throws, and the catch returns the exception text as
                // the error.
                XmlNode nodeList = xmlDocument.GetElementsByTagName("shipmentDeliveryItemDetailVO")[0];

                XmlSerializer serializer = new XmlSerializer(typeof(ShipmentDetail));
                ShipmentDetail detail = new ShipmentDetail();

                using (StringReader reader = new StringReader(nodeList.OuterXml))
                {
                    detail = (ShipmentDetail)serializer.Deserialize(reader);
                }

                // The nested Result object must be created before any field is assigned, because
                // the new DTO does not set it.
                cargoDeliveryDetail.result = new CargoDeliveryDetailDto.Result();
                cargoDeliveryDetail.result.OrderTrackingNo = detail.CargoKey;
                cargoDeliveryDetail.result.TrackingNo = detail.WaybillNo;
                // DocId is exposed as ReferenceNo and WaybillNo as TrackingNo. TotalAmount fills
                // both CargoAmount and GrandTotalPrice further down.
                cargoDeliveryDetail.result.ReferenceNo = detail.DocId;
                cargoDeliveryDetail.result.Receiver = detail.ReceiverCustName;
                cargoDeliveryDetail.result.CargoAmount = detail.TotalAmount;
                cargoDeliveryDetail.result.Sender = detail.SenderCustName;
                cargoDeliveryDetail.result.StateText = detail.CargoEventExplanation;
                // The dates are set only when DeliveryDate is present. If it is absent, UpdateDate
                // and SendDate keep their defaults, and both receive the same delivery timestamp
                // when it exists.
                if (detail.DeliveryDate != null)
                {
                    string combined = detail.DeliveryDate + detail.DeliveryTime; //yyyyMMdd + HHmmss = 14 hane
                    // ParseExact requires exactly 14 digits in the given order. A missing or short
                    // DeliveryTime makes it throw, and the whole call returns an error. The null
                    // provider means the current culture is used.
                    DateTime date = DateTime.ParseExact(combined, "yyyyMMddHHmmss", null);
                    // In .NET format strings, "/" is the culture's date separator, so the output
                    // separator depends on the current culture rather than always being a slash.
                    cargoDeliveryDetail.result.UpdateDate = date.ToString("dd/MM/yyyy HH:mm:ss");
                    cargoDeliveryDetail.result.SendDate = date.ToString("dd/MM/yyyy HH:mm:ss");
                }
                // EstimatedDeliveryDate is parsed without a null check. If it is missing or not in
                // the 8-digit form, ParseExact throws and the catch returns an error instead of a
                // partial result.
                DateTime date2 = DateTime.ParseExact(detail.EstimatedDeliveryDate, "yyyyMMdd", null);
                cargoDeliveryDetail.result.DeliveryDescription = detail.DeliveryTypeExplanation;
                cargoDeliveryDetail.result.TrackingUrl = detail.TrackingUrl;
                cargoDeliveryDetail.result.DeliveryPlannedDate = date2.ToString("dd/MM/yyyy");
                cargoDeliveryDetail.result.DeliveryPlannedDateStr = detail.EstimatedDeliveryDate;
                cargoDeliveryDetail.result.DeciWeight = detail.TotalDesi;
                cargoDeliveryDetail.result.Quantity = detail.TotalCargo;
                cargoDeliveryDetail.result.TaxPrice = detail.TotalVat;
                cargoDeliveryDetail.result.GrandTotalPrice = detail.TotalAmount;
                cargoDeliveryDetail.result.TotalPrice = detail.TotalPrice;
                cargoDeliveryDetail.result.ArrivalBranchName = detail.ArrivalUnitName;
                cargoDeliveryDetail.result.DepartureBranchName = detail.DepartureUnitName;
                // Products and StatusHistories are always returned as empty lists. Nothing from
                // the reply is added to them.
                cargoDeliveryDetail.result.Products = new List<CargoDeliveryDetailDto.Product>();
                cargoDeliveryDetail.result.StatusHistories = new List<CargoDeliveryDetailDto.StatusHistory>();

                return new SuccessDataResult<CargoDeliveryDetailDto>(cargoDeliveryDetail);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CargoDeliveryDetailDto>(ex.ToString());
            }
        }

        /// <summary>
        /// Lists dispatch cargo records for the customer between two dates through
        /// getDispatchCargo, and maps every CargoVO in the reply to an IncomingCargoDto. Only the
        /// date part of startDate and endDate is sent, in yyyyMMdd form, so their times of day have
        /// no effect.
        /// </summary>
        public IDataResult<List<IncomingCargoDto>> GetIncomingCargoInfo(CargoUserDto cargoUserDto, DateTime startDate, DateTime endDate)
        {
            try
            {
                // This again sets the process-wide TLS setting, which affects every later
                // connection in the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                List<IncomingCargoDto> packageList = new List<IncomingCargoDto>();
                string content = string.Empty;
                string username = cargoUserDto.UserName;
                string password = cargoUserDto.UserPassword;
                string language = "TR";
                string custId = cargoUserDto.CustomerCode;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage())
                    {
                        request.RequestUri = new Uri("https://ws.yurticikargo.com/KOPSWebServices/WsReportServices");
                        request.Method = HttpMethod.Post;
                        request.Headers.Add("Accept", "*/*");
                        var myContent = $@"<?xml version=""1.0"" encoding=""utf-8""?>
                                            <soapenv:Envelope 
                                                xmlns:soapenv=""http://schemas.xmlsoap.org/soap/envelope/""
                                                xmlns:ssw=""http://yurticikargo.com.tr/sswIntegrationServices"">
                                                <soapenv:Header/>
                                                <soapenv:Body>
                                                    <ssw:getDispatchCargo>
                                                        <userName>{username}</userName>
                                                        <password>{password}</password>
                                                        <language>{language}</language>
                                                        <custId>{custId}</custId>
                                                        <subCustomer>1</subCustomer>
                                                        <senderReceiver>1</senderReceiver>
                                                        <startDate>{startDate.ToString("yyyyMMdd")}</startDate>
                                                        <endDate>{endDate.ToString("yyyyMMdd")}</endDate>
                                                    </ssw:getDispatchCargo>
                                                </soapenv:Body>
                                            </soapenv:Envelope>";

                        var stringContent = new StringContent(myContent, System.Text.Encoding.UTF8, "text/xml");
                        request.Content = stringContent;
                        // As in the other queries, this call blocks, and the HTTP status is not
                        // checked before the body is parsed.
                        var response = client.SendAsync(request).Result;
                        content = response.Content.ReadAsStringAsync().Result;
                    }
                }

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(content);
                // Only the first CargoResultVO element is read. If it is missing, xml is null and
                // the next using block throws.
                XmlNode xml = xmlDocument.GetElementsByTagName("CargoResultVO")[0];

                XmlSerializer serializer = new XmlSerializer(typeof(CargoResultVO));
                CargoResultVO result = new CargoResultVO();

                using (StringReader reader = new StringReader(xml.OuterXml))
                {
                    result = (CargoResultVO)serializer.Deserialize(reader);
                }

                // When OutFlag is 0, the full list is returned even if it is empty. Any other flag
                // returns the empty list created above, together with OutResult as the message. A
                // null CargoVOArray makes Select throw, and the catch handles it.
                if (result.OutFlag == 0)
                {
                    // This is a field-for-field copy with identical names. A field added to the
                    // service's CargoVO reaches callers only if it is also added to this mapping
                    // and to IncomingCargoDto.
                    packageList = result.CargoVOArray
                        .Select(x => new IncomingCargoDto
                        {
                            arrivalTrCenterName = x.arrivalTrCenterName,
                            arrivalTrCenterUnitId = x.arrivalTrCenterUnitId,
                            arrivalUnitId = x.arrivalUnitId,
                            arrivalUnitName = x.arrivalUnitName,
                            cargoDesi = x.cargoDesi,
                            cargoDesiKg = x.cargoDesiKg,
                            cargoEventExplanation = x.cargoEventExplanation,
                            cargoEventId = x.cargoEventId,
                            cargoKg = x.cargoKg,
                            cargoKind = x.cargoKind,
                            cargoKindExplanation = x.cargoKindExplanation,
                            cargoReasonExplanation = x.cargoReasonExplanation,
                            cargoNumber = x.cargoNumber,
                            cargoReasonId = x.cargoReasonId,
                            cargoType = x.cargoType,
                            cargoTypeExplanation = x.cargoTypeExplanation,
                            contractId = x.contractId,
                            delEmpId = x.delEmpId,
                            delEmpName = x.delEmpName,
                            delInfoDeliveryFlag = x.delInfoDeliveryFlag,
                            delInfoDelUnitId = x.delInfoDelUnitId,
                            deliveryDate = x.deliveryDate,
                            deliveryType = x.deliveryType,
                            deliveryTime = x.deliveryTime,
                            deliveryUnitId = x.deliveryUnitId,
                            deliveryUnitName = x.deliveryUnitName,
                            deliveryUnitType = x.deliveryUnitType,
                            delUnitTypeExplanation = x.delUnitTypeExplanation,
                            departureTrCenterName = x.departureTrCenterName,
                            departureTrCenterUnitId = x.departureTrCenterUnitId,
                            departureUnitId = x.departureUnitId,
                            departureUnitName = x.departureUnitName,
                            docCargoId = x.docCargoId,
                            docId = x.docId,
                            docNumber = x.docNumber,
                            docType = x.docType,
                            docTypeExplanation = x.docTypeExplanation,
                            documentDate = x.documentDate,
                            documentDelFlag = x.documentDelFlag,
                            documentEventExplanation = x.documentEventExplanation,
                            documentReasonExplanation = x.documentReasonExplanation,
                            documentReasonId = x.documentReasonId,
                            documentTime = x.documentTime,
                            paymentType = x.paymentType,
                            pickupType = x.pickupType,
                            pickupTypeExplanation = x.pickupTypeExplanation,
                            product = x.product,
                            receiverAddressTxt = x.receiverAddressTxt,
                            receiverCustId = x.receiverCustId,
                            receiverCustName = x.receiverCustName,
                            receiverInfo = x.receiverInfo,
                            senderAddressTxt = x.senderAddressTxt,
                            senderCustId = x.senderCustId,
                            senderCustName = x.senderCustName,
                            totalAmount = x.totalAmount,
                            totalCargo = x.totalCargo,
                            totalDesi = x.totalDesi,
                            totalDesiKg = x.totalDesiKg,
                            totalKg = x.totalKg,
                            totalPrice = x.totalPrice,
                            totalVat = x.totalVat,
                            documentEventId = x.documentEventId
                        }).ToList();

                    return new SuccessDataResult<List<IncomingCargoDto>>(packageList);
                }

                return new ErrorDataResult<List<IncomingCargoDto>>(packageList, result.OutResult);
            }
            catch (Exception exception)
            {
                // On any exception the result carries no list, only the exception text. Callers
                // must check for failure before using Data.
                return new ErrorDataResult<List<IncomingCargoDto>>(exception.ToString());
            }
        }

        #endregion
    }
}
