/*
 * Wraps the carrier's HTTP API behind the application's cargo service contracts. Each public
 * method copies the caller's DTO into a carrier-side DTO and serializes it with Newtonsoft.Json,
 * then sends it through a new RestSharp client built on the apiPath base address and maps the JSON
 * reply back into an application DTO. Every method returns an IDataResult and turns HTTP failures
 * and thrown exceptions into an ErrorDataResult with a message, so no exception escapes. GetToken
 * logs in with a customer number, password, client id and client secret. The write and report
 * calls read an authorization value and the same client id and secret from a Token object, while
 * the tracking lookup reads them from a LoginModelRequest. The only state shared between calls is
 * apiPath; each call builds its own client and request.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using System;
using System.Linq;
using RestSharp;
using System.Collections.Generic;

namespace Reel.Infrastructure.Cargos.Services
{
    public class MngKargoService : IMngKargoService, ICargoService
    {
        /// <summary>
        /// Base address for every endpoint. Each method appends a path that begins with a slash, so
        /// the value should keep no trailing slash.
        /// </summary>
        string apiPath = "https://api.mngkargo.com.tr";
        /// <summary>
        /// Requests barcodes for an order identified by ReferenceId, sending each piece's barcode,
        /// desi, kg and content. On success only the first element of the returned array is mapped.
        /// A reply with no elements becomes an error result, and any further elements are ignored.
        /// </summary>
        public IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter)
        {
            // Holds the response body outside the try block so the catch can append it to the
            // exception text. It stays empty if the failure happens before a response arrives.
            var er = "";
            try
            { 
                // The full endpoint URL goes to the client and the request path is left empty, so
                // the request posts to exactly this address.
                var client = new RestClient(this.apiPath + "/mngapi/api/barcodecmdapi/createbarcode");
                var request = new RestRequest("", Method.Post);
                Dtos.MngKargoDto.CreateBarcodeRequest req = new Dtos.MngKargoDto.CreateBarcodeRequest();
                req.ReferenceId = parameter.ReferenceId;
                req.OrderPieceList = new List<Dtos.MngKargoDto.OrderPieceList>();
                // Each incoming piece is copied field by field into the carrier's piece type. A
                // null OrderPieceLists throws here and is reported through the catch.
                foreach (var item in parameter.OrderPieceLists)
                {
                    Dtos.MngKargoDto.OrderPieceList orderPiece = new Dtos.MngKargoDto.OrderPieceList();
                    orderPiece.Barcode = item.Barcode;
                    orderPiece.Desi = item.Desi;
                    orderPiece.Kg = item.Kg;
                    orderPiece.Content = item.Content;
                    req.OrderPieceList.Add(orderPiece);
                }
                string jsonData = JsonConvert.SerializeObject(req);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("content-type", "application/json");
                // Authorization and both client headers come from parameter.Token. A null Token
                // throws here, and the catch turns it into an error result.
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddHeader("x-ibm-client-secret", parameter.Token.ClientSecret);
                request.AddHeader("x-ibm-client-id", parameter.Token.ClientId);
                // The serialized JSON is attached as the raw request body.
                request.AddParameter("application/json", jsonData, ParameterType.RequestBody);
                // Execute is synchronous and by default does not throw on HTTP error statuses, so
                // success is judged by IsSuccessful below.
                var response = client.Execute(request);
                er = response.Content;
                // A non-success status returns the carrier's raw body plus the reference id in the
                // message, so the carrier's own error text reaches the caller.
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("MNG Kargo Hata Create Barkod:" + er + " Cargo Barkod " + parameter.ReferenceId);
                }
                // The reply is read as a JSON array. A body that deserializes to null makes ToList
                // throw, and the catch reports that together with the body.
                var results = JsonConvert.DeserializeObject<Dtos.MngKargoDto.CreateBarcodeResponse[]>(er).ToList();

                if (results.Count == 0)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("MNG Kargo Hata: İçerik Bilgisi Okunamadı!");
                }
                else
                {
                    // Only results[0] is mapped. For example, a reply with two elements returns
                    // the first element's ReferenceId, InvoiceId, ShipmentId and barcodes, and
                    // drops the second.
                    CreateBarcodeResponse createBarcodeResponse = new CreateBarcodeResponse();
                    createBarcodeResponse.ReferenceId = results[0].ReferenceId;
                    createBarcodeResponse.InvoiceId = results[0].InvoiceId;
                    createBarcodeResponse.ShipmentId = results[0].ShipmentId;
                    createBarcodeResponse.Barcodes = new List<BarcodeDto>();
                    // Each returned barcode keeps its piece number next to its value.
                    foreach (var item in results[0].Barcodes)
                    {
                        BarcodeDto barcodeDto = new BarcodeDto();
                        barcodeDto.PieceNumber = item.PieceNumber;
                        barcodeDto.Value = item.Value;
                        createBarcodeResponse.Barcodes.Add(barcodeDto);
                    }
                    return new SuccessDataResult<CreateBarcodeResponse>(createBarcodeResponse);
                }
            }
            catch (Exception ex)
            {
                // The exception text is followed by whatever body was read, which is empty when
                // the failure came before Execute.
                return new ErrorDataResult<CreateBarcodeResponse>(ex.ToString() + er);
            }
        }

        /// <summary>
        /// Creates a shipment order from the caller's order block, piece list and recipient, then
        /// maps every element of the returned array into CreateOrders. Unlike CreateBarcode, an
        /// empty array yields a success result with an empty list.
        /// </summary>
        public IDataResult<CreateOrderResponse> CreateOrder(CreateOrderRequest parameter)
        {
            try
            {

                var client = new RestClient(this.apiPath + "/mngapi/api/standardcmdapi/createOrder");
                var request = new RestRequest("", Method.Post);

                Dtos.MngKargoDto.CreateOrderRequest createOrderRequest = new Dtos.MngKargoDto.CreateOrderRequest();
                createOrderRequest.Order = new Dtos.MngKargoDto.Order();
                createOrderRequest.Order.ReferenceId = parameter.Order.ReferenceId;
                // The carrier-side Barcode is filled from the ReferenceId, so both fields carry
                // the same value.
                createOrderRequest.Order.Barcode = parameter.Order.ReferenceId;
                createOrderRequest.Order.BillOfLandingId = parameter.Order.BillOfLandingId;
                createOrderRequest.Order.IsCOD = parameter.Order.IsCOD;
                createOrderRequest.Order.CodAmount = parameter.Order.CodAmount;
                createOrderRequest.Order.ShipmentServiceType = parameter.Order.ShipmentServiceType;
                createOrderRequest.Order.PackagingType = parameter.Order.PackagingType;
                createOrderRequest.Order.Content = parameter.Order.Content;
                createOrderRequest.Order.SmsPreference1 = parameter.Order.SmsPreference1;
                createOrderRequest.Order.SmsPreference2 = parameter.Order.SmsPreference2;
                createOrderRequest.Order.SmsPreference3 = parameter.Order.SmsPreference3;
                createOrderRequest.Order.PaymentType = parameter.Order.PaymentType;
                createOrderRequest.Order.DeliveryType = parameter.Order.DeliveryType;
                createOrderRequest.Order.Description = parameter.Order.Description;
                createOrderRequest.Order.MarketPlaceShortCode = parameter.Order.MarketPlaceShortCode;
                createOrderRequest.Order.MarketPlaceSaleCode = parameter.Order.MarketPlaceSaleCode;
                createOrderRequest.Order.PudoId = parameter.Order.PudoId;
                createOrderRequest.OrderPieceLists = new List<Dtos.MngKargoDto.OrderPieceList>();
                // Pieces are copied the same way as in CreateBarcode. A null list throws and ends
                // in the catch.
                foreach (var item in parameter.OrderPieceLists)
                {
                    Dtos.MngKargoDto.OrderPieceList orderPiece = new Dtos.MngKargoDto.OrderPieceList();
                    orderPiece.Barcode = item.Barcode;
                    orderPiece.Desi = item.Desi;
                    orderPiece.Kg = item.Kg;
                    orderPiece.Content = item.Content;
                    createOrderRequest.OrderPieceLists.Add(orderPiece);
                }

                // Every recipient field is copied across one to one. A null Recipient throws on
                // the first read and surfaces as an error result.
                createOrderRequest.Recipient = new Dtos.MngKargoDto.Recipient();
                createOrderRequest.Recipient.CustomerId = parameter.Recipient.CustomerId;
                createOrderRequest.Recipient.RefCustomerId = parameter.Recipient.RefCustomerId;
                createOrderRequest.Recipient.CityName = parameter.Recipient.CityName;
                createOrderRequest.Recipient.DistrictName = parameter.Recipient.DistrictName;
                createOrderRequest.Recipient.CityCode = parameter.Recipient.CityCode;
                createOrderRequest.Recipient.DistrictCode = parameter.Recipient.DistrictCode;
                createOrderRequest.Recipient.Address = parameter.Recipient.Address;
                createOrderRequest.Recipient.BussinessPhoneNumber = parameter.Recipient.BussinessPhoneNumber;
                createOrderRequest.Recipient.Email = parameter.Recipient.Email;
                createOrderRequest.Recipient.TaxOffice = parameter.Recipient.TaxOffice;
                createOrderRequest.Recipient.TaxNumber = parameter.Recipient.TaxNumber;
                createOrderRequest.Recipient.FullName = parameter.Recipient.FullName;
                createOrderRequest.Recipient.HomePhoneNumber = parameter.Recipient.HomePhoneNumber;
                createOrderRequest.Recipient.MobilePhoneNumber = parameter.Recipient.MobilePhoneNumber;


                string jsonData = JsonConvert.SerializeObject(createOrderRequest);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("content-type", "application/json");
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddHeader("x-ibm-client-secret", parameter.Token.ClientSecret);
                request.AddHeader("x-ibm-client-id", parameter.Token.ClientId);
                request.AddParameter("application/json", jsonData, ParameterType.RequestBody);
                var Response = client.Execute(request);
                var content = Response.Content;
                // The failure message includes the carrier's body and the order's reference id.
                if (!Response.IsSuccessful)
                {
                    return new ErrorDataResult<CreateOrderResponse>("MNG Kargo Hata Create Order:" + content + " Cargo Number" + parameter.Order.ReferenceId);
                }
                // Each returned element adds one entry, in the order received, holding its invoice
                // id, invoice detail id and shipper branch code. A body that deserializes to null
                // makes ToList throw and ends in the catch.
                var results = JsonConvert.DeserializeObject<Dtos.MngKargoDto.CreateOrderResponse[]>(content).ToList();
                CreateOrderResponse createOrderResponse = new CreateOrderResponse();
                createOrderResponse.CreateOrders = new List<CreateOrder>();
                foreach (var item in results)
                {
                    CreateOrder Order = new CreateOrder();
                    Order.OrderInvoiceId = item.OrderInvoiceId;
                    Order.OrderInvoiceDetailId = item.OrderInvoiceDetailId;
                    Order.ShipperBranchCode = item.ShipperBranchCode;
                    createOrderResponse.CreateOrders.Add(Order);
                }
                 
                return new SuccessDataResult<CreateOrderResponse>(createOrderResponse);
            }
            catch (Exception ex)
            {
                // The body is not appended here, so only the exception text reaches the caller.
                return new ErrorDataResult<CreateOrderResponse>(ex.ToString());
            }

        }
        /// <summary>
        /// Builds the same order block and piece list as CreateOrder but pairs them with a Shipper
        /// instead of a Recipient. It posts to the return-order endpoint and maps the reply into
        /// the same CreateOrderResponse shape.
        /// </summary>
        public IDataResult<CreateOrderResponse> CreateReturnOrder(CreateReturnOrderRequest parameter)
        {
            try
            {
                var client = new RestClient(this.apiPath + "/mngapi/api/standardcmdapi/createReturnOrder");
                var request = new RestRequest("", Method.Post);

                Dtos.MngKargoDto.CreateReturnOrderRequest createOrderRequest = new Dtos.MngKargoDto.CreateReturnOrderRequest();
                createOrderRequest.Order = new Dtos.MngKargoDto.Order();
                createOrderRequest.Order.ReferenceId = parameter.Order.ReferenceId;
                // As in CreateOrder, the carrier-side Barcode takes the ReferenceId value.
                createOrderRequest.Order.Barcode = parameter.Order.ReferenceId;
                createOrderRequest.Order.BillOfLandingId = parameter.Order.BillOfLandingId;
                createOrderRequest.Order.IsCOD = parameter.Order.IsCOD;
                createOrderRequest.Order.CodAmount = parameter.Order.CodAmount;
                createOrderRequest.Order.ShipmentServiceType = parameter.Order.ShipmentServiceType;
                createOrderRequest.Order.PackagingType = parameter.Order.PackagingType;
                createOrderRequest.Order.Content = parameter.Order.Content;
                createOrderRequest.Order.SmsPreference1 = parameter.Order.SmsPreference1;
                createOrderRequest.Order.SmsPreference2 = parameter.Order.SmsPreference2;
                createOrderRequest.Order.SmsPreference3 = parameter.Order.SmsPreference3;
                createOrderRequest.Order.PaymentType = parameter.Order.PaymentType;
                createOrderRequest.Order.DeliveryType = parameter.Order.DeliveryType;
                createOrderRequest.Order.Description = parameter.Order.Description;
                createOrderRequest.Order.MarketPlaceShortCode = parameter.Order.MarketPlaceShortCode;
                createOrderRequest.Order.MarketPlaceSaleCode = parameter.Order.MarketPlaceSaleCode;
                createOrderRequest.Order.PudoId = parameter.Order.PudoId;
                createOrderRequest.OrderPieceList = new List<Dtos.MngKargoDto.OrderPieceList>();
                foreach (var item in parameter.OrderPieceLists)
                {
                    Dtos.MngKargoDto.OrderPieceList orderPiece = new Dtos.MngKargoDto.OrderPieceList();
                    orderPiece.Barcode = item.Barcode;
                    orderPiece.Desi = item.Desi;
                    orderPiece.Kg = item.Kg;
                    orderPiece.Content = item.Content;
                    createOrderRequest.OrderPieceList.Add(orderPiece);
                }

                // Shipper values are read from the caller's lower-case properties and copied into
                // the carrier's Shipper. A null Shipper throws and ends in the catch.
                createOrderRequest.Shipper = new Dtos.MngKargoDto.Shipper();
                createOrderRequest.Shipper.CustomerId = parameter.Shipper.customerId;
                createOrderRequest.Shipper.RefCustomerId = parameter.Shipper.refCustomerId;
                createOrderRequest.Shipper.CityName = parameter.Shipper.cityName;
                createOrderRequest.Shipper.DistrictName = parameter.Shipper.districtName;
                createOrderRequest.Shipper.CityCode = parameter.Shipper.cityCode;
                createOrderRequest.Shipper.DistrictCode = parameter.Shipper.districtCode;
                createOrderRequest.Shipper.Address = parameter.Shipper.address;
                createOrderRequest.Shipper.BussinessPhoneNumber = parameter.Shipper.bussinessPhoneNumber;
                createOrderRequest.Shipper.Email = parameter.Shipper.email;
                createOrderRequest.Shipper.TaxOffice = parameter.Shipper.taxOffice;
                createOrderRequest.Shipper.TaxNumber = parameter.Shipper.taxNumber;
                createOrderRequest.Shipper.FullName = parameter.Shipper.fullName;
                createOrderRequest.Shipper.HomePhoneNumber = parameter.Shipper.homePhoneNumber;
                createOrderRequest.Shipper.MobilePhoneNumber = parameter.Shipper.mobilePhoneNumber;


                string jsonData = JsonConvert.SerializeObject(createOrderRequest);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("content-type", "application/json");
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddHeader("x-ibm-client-secret", parameter.Token.ClientSecret);
                request.AddHeader("x-ibm-client-id", parameter.Token.ClientId);
                request.AddParameter("application/json", jsonData, ParameterType.RequestBody);
                var Response = client.Execute(request);
                var content = Response.Content;
                if (!Response.IsSuccessful)
                {
                    return new ErrorDataResult<CreateOrderResponse>("MNG Kargo Hata Create Order:" + content + " Cargo Number" + parameter.Order.ReferenceId);
                }
                // Mapping mirrors CreateOrder: one CreateOrder entry per returned element, and an
                // empty array gives an empty list.
                var results = JsonConvert.DeserializeObject<Dtos.MngKargoDto.CreateOrderResponse[]>(content).ToList();
                CreateOrderResponse createOrderResponse = new CreateOrderResponse();
                createOrderResponse.CreateOrders = new List<CreateOrder>();
                foreach (var item in results)
                {
                    CreateOrder Order = new CreateOrder();
                    Order.OrderInvoiceId = item.OrderInvoiceId;
                    Order.OrderInvoiceDetailId = item.OrderInvoiceDetailId;
                    Order.ShipperBranchCode = item.ShipperBranchCode;
                    createOrderResponse.CreateOrders.Add(Order);
                }

                return new SuccessDataResult<CreateOrderResponse>(createOrderResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateOrderResponse>(ex.ToString());
            }

        }
        /// <summary>
        /// Posts the lookup fields (barcode, invoice number and serial, reference id, shipment id
        /// and release date) to the return-order query endpoint, with the same headers as the order
        /// calls.
        /// </summary>
        public IDataResult<CheckReturnOrderResponse> CheckReturnOrder(CheckReturnOrderRequest parameter)
        {
            try
            {
                var client = new RestClient(this.apiPath + "/mngapi/api/plusqueryapi/checkReturnOrder");
                var request = new RestRequest("", Method.Post);

                Dtos.MngKargoDto.CheckReturnOrder createOrderRequest = new Dtos.MngKargoDto.CheckReturnOrder();
                createOrderRequest.Barcode = parameter.barcode;
                createOrderRequest.InvoiceNumber = parameter.invoiceNumber;
                createOrderRequest.InvoiceSerialNumber = parameter.invoiceSerialNumber;
                createOrderRequest.ReferenceId = parameter.referenceId;
                createOrderRequest.ShipmentId = parameter.shipmentId;
                createOrderRequest.ShipmentReleaseDate = parameter.shipmentReleaseDate;
                string jsonData = JsonConvert.SerializeObject(createOrderRequest);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("content-type", "application/json");
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddHeader("x-ibm-client-secret", parameter.Token.ClientSecret);
                request.AddHeader("x-ibm-client-id", parameter.Token.ClientId);
                request.AddParameter("application/json", jsonData, ParameterType.RequestBody);
                var Response = client.Execute(request);
                var content = Response.Content;
                if (!Response.IsSuccessful)
                {
                    // The message identifies the shipment by its invoice serial number.
                    return new ErrorDataResult<CheckReturnOrderResponse>("MNG Kargo Hata Create Order:" + content + " Cargo Number" + parameter.invoiceSerialNumber);
                }

                // On a success status a new CheckReturnOrderResponse is returned without the body
                // being read, so the result's success flag reflects the HTTP status.
                CheckReturnOrderResponse createOrderResponse = new CheckReturnOrderResponse();

                return new SuccessDataResult<CheckReturnOrderResponse>(createOrderResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CheckReturnOrderResponse>(ex.ToString());
            }

        }

        /// <summary>
        /// Requests a report for one date, report type and sub-company. The reply is deserialized
        /// straight into the application's GetShipmentByDateDetailDto list with no field-by-field
        /// mapping step, so that DTO's properties, and any attributes on them, decide how the reply
        /// is read.
        /// </summary>
        public IDataResult<List<GetShipmentByDateDetailDto>> GetShipmentByDateDetail(GetShipmentByDateDetailRequest parameter)
        {
            try
            {
                var client = new RestClient(this.apiPath + "/mngapi/api/bulkqueryapi/GetShipmentByDateDetail");
                var request = new RestRequest("", Method.Post);

                Dtos.MngKargoDto.ReportDetail createOrderRequest = new Dtos.MngKargoDto.ReportDetail();
                createOrderRequest.date = parameter.date;
                createOrderRequest.reportType = parameter.reportType;
                createOrderRequest.subCompany = parameter.subCompany;
                string jsonData = JsonConvert.SerializeObject(createOrderRequest);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddHeader("x-ibm-client-secret", parameter.Token.ClientSecret);
                request.AddHeader("x-ibm-client-id", parameter.Token.ClientId);
                request.AddParameter("application/json", jsonData, ParameterType.RequestBody);
                var Response = client.Execute(request);
                var content = Response.Content;
                if (!Response.IsSuccessful)
                {
                    return new ErrorDataResult<List<GetShipmentByDateDetailDto>>("MNG Kargo Hata Create Order:" + content);
                }

                // An empty JSON array gives a success result with an empty list. A body that
                // deserializes to null makes ToList throw and ends in the catch.
                var createOrderResponse = JsonConvert.DeserializeObject<GetShipmentByDateDetailDto[]>(content).ToList();
                return new SuccessDataResult<List<GetShipmentByDateDetailDto>>(createOrderResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<GetShipmentByDateDetailDto>>(ex.ToString());
            }

        }

        /// <summary>
        /// Logs in with the customer number and password and returns the JWT, refresh token and
        /// both expiry values. It also echoes the caller's client id and secret back into the
        /// response next to them.
        /// </summary>
        public IDataResult<LoginModelResponse> GetToken(LoginModelRequest parameter)
        {
            // Declared outside the try so the catch can append the body read so far. It stays
            // empty if Execute was never reached.
            string content = string.Empty;
            try
            {
                var client = new RestClient(this.apiPath + "/mngapi/api/token");
                var request = new RestRequest("", Method.Post);
                Dtos.MngKargoDto.LoginRequest loginModel = new Dtos.MngKargoDto.LoginRequest();
                loginModel.CustomerNumber = parameter.CustomerNumber;
                // IdentityType is always sent as 1; nothing in the request parameter changes it.
                loginModel.IdentityType = 1;
                loginModel.Password = parameter.Password;
                string jsonData = JsonConvert.SerializeObject(loginModel);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("content-type", "application/json");
                // No authorization header is sent here. The call relies on the client id and
                // secret headers and the credentials in the body.
                request.AddHeader("x-ibm-client-secret", parameter.ClientSecret);
                request.AddHeader("x-ibm-client-id", parameter.ClientId);
                request.AddParameter("application/json", jsonData, ParameterType.RequestBody);
                var Response = client.Execute(request);
                content = Response.Content;
                if (!Response.IsSuccessful)
                {
                    // Bodies that contain "error" in any letter case are parsed as the carrier's
                    // error object and reported as code-description. Other bodies are quoted as
                    // they are, twice, separated by "--". A null body makes ToLower throw, and the
                    // catch reports that.
                    if (content.ToLower().Contains("error"))
                    {
                        // If the body contains "error" but is not in the error object's shape,
                        // deserialization may throw or leave Error null. Either way the catch
                        // turns it into an error result with the body appended.
                        var resultFromBepsApi = JsonConvert.DeserializeObject<Dtos.MngKargoDto.ErrorResult>(content);

                        return new ErrorDataResult<LoginModelResponse>("MNG Kargo Hata Login:" + resultFromBepsApi.Error.Code + "-" + resultFromBepsApi.Error.Description);
                    }
                    else
                    {
                        return new ErrorDataResult<LoginModelResponse>("MNG Kargo Hata Login:" + content + "--" + content);
                    }
                }
                // A success body here is a single JSON object, not an array as in the order calls.
                var results = JsonConvert.DeserializeObject<Dtos.MngKargoDto.LoginResponse>(content);
                LoginModelResponse loginModelResponse = new LoginModelResponse()
                {
                    Jwt = results.Jwt,
                    RefreshToken = results.RefreshToken,
                    JwtExpireDate = results.JwtExpireDate,
                    RefreshTokenExpireDate = results.RefreshTokenExpireDate,
                    ClientId = parameter.ClientId,
                    ClientSecret = parameter.ClientSecret,
                };
                return new SuccessDataResult<LoginModelResponse>(loginModelResponse); ;
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<LoginModelResponse>(ex.ToString() + content);

            }
        }

        /// <summary>
        /// Builds one tracking view for a barcode from three GET calls made in sequence: the event
        /// list, the current status and the shipment detail. Any failed call returns at once with a
        /// message naming the barcode and the failed lookup, so the later calls are skipped.
        /// Credentials come from a LoginModelRequest, and its Password value is sent as the
        /// Authorization header.
        /// </summary>
        public IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parametre, string barcodeNumber)
        {
            try
            {
                CargoDeliveryDetailDto result = new CargoDeliveryDetailDto();

                string apiUrl = apiPath + "/mngapi/api/standardqueryapi/trackshipment/" + barcodeNumber;
                // The client has no base address; the full URL goes on the request instead.
                var client = new RestClient();
                var request = new RestRequest(apiUrl, Method.Get);

                request.AddHeader("x-ibm-client-secret", parametre.ClientSecret);
                request.AddHeader("x-ibm-client-id", parametre.ClientId);
                request.AddHeader("Authorization", parametre.Password);
                var response = client.Execute(request);
                var content = response.Content;
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CargoDeliveryDetailDto>(barcodeNumber + " Cargo Ait Bilgi Bulunamadı");
                }
                // fromBepsData holds the event history used to build StatusHistories below.
                List<Dtos.MngKargoDto.DeliveryCargoInfoByBarcodeNumber> fromBepsData = JsonConvert.DeserializeObject<List<Dtos.MngKargoDto.DeliveryCargoInfoByBarcodeNumber>>(content);

                //Trace
                apiUrl = apiPath + "/mngapi/api/standardqueryapi/getshipmentstatus/" + barcodeNumber;
                client = new RestClient();
                request = new RestRequest(apiUrl, Method.Get);
                request.AddHeader("x-ibm-client-secret", parametre.ClientSecret);
                request.AddHeader("x-ibm-client-id", parametre.ClientId);
                request.AddHeader("Authorization", parametre.Password);
                response = client.Execute(request);
                content = response.Content;
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CargoDeliveryDetailDto>(barcodeNumber + " Cargo Ait Bilgi Status Bulunamadı");
                }
                // fromBepsStatus supplies the shipment id, tracking URL, status text, status code
                // and timestamps. Only its first element is read.
                List<Dtos.MngKargoDto.DeliveryCargoInfoByBarcodeNumberStatus> fromBepsStatus = JsonConvert.DeserializeObject<List<Dtos.MngKargoDto.DeliveryCargoInfoByBarcodeNumberStatus>>(content);

                //ReceiverName
                apiUrl = apiPath + "/mngapi/api/standardqueryapi/getshipment/" + barcodeNumber;
                client = new RestClient();
                request = new RestRequest(apiUrl, Method.Get);
                request.AddHeader("x-ibm-client-secret", parametre.ClientSecret);
                request.AddHeader("x-ibm-client-id", parametre.ClientId);
                request.AddHeader("Authorization", parametre.Password);
                response = client.Execute(request);
                content = response.Content;
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CargoDeliveryDetailDto>(barcodeNumber + " Cargo Ait Bilgi Shipment Bulunamadı");
                }

                // fromBepsShipment supplies the receiver, sender, amounts, desi, piece count,
                // branches, planned delivery date and description. Only its first element is read.
                List<Dtos.MngKargoDto.DeliveryCargoInfoByBarcodeNumberShipment> fromBepsShipment = JsonConvert.DeserializeObject<List<Dtos.MngKargoDto.DeliveryCargoInfoByBarcodeNumberShipment>>(content);

                result.result = new CargoDeliveryDetailDto.Result();

                // OrderTrackingNo and ReferenceNo both take the barcode that was queried, while
                // TrackingNo takes the shipment id from the status reply.
                result.result.OrderTrackingNo = barcodeNumber;
                // First throws on an empty status or shipment list, and the catch then returns the
                // exception text as the error message.
                result.result.TrackingNo = fromBepsStatus.First().shipmentId;
                result.result.ReferenceNo = barcodeNumber;
                result.result.Receiver = fromBepsShipment.First().shipment.deliveryTo;
                result.result.Sender = fromBepsShipment.First().shipper.FullName;
                // Amounts go through Convert.ToDecimal, so a value that cannot be converted throws
                // and ends in the catch.
                result.result.CargoAmount = Convert.ToDecimal(fromBepsShipment.First().shipment.total);
                result.result.TotalPrice = Convert.ToDecimal(fromBepsShipment.First().shipment.finalTotal);
                result.result.DeciWeight = fromBepsShipment.First().shipment.totalDesi;
                result.result.Quantity = fromBepsShipment.First().shipment.pieceCount;
                result.result.DepartureBranchName = fromBepsShipment.First().shipment.shipperBranch;
                result.result.ArrivalBranchName = fromBepsShipment.First().shipment.receivingBranch;
                result.result.TrackingUrl = fromBepsStatus.First().trackingUrl;
                result.result.UpdateDate = fromBepsStatus.First().statusDateTime;
                // Only a delivery time of exactly one space falls back to the status time. For
                // example, a deliveryDateTime of " " gives SendDate = UpdateDate, while any other
                // value, including an empty string, is copied as it is.
                if (fromBepsStatus.First().deliveryDateTime != " ")
                {
                    result.result.SendDate = fromBepsStatus.First().deliveryDateTime;
                }
                else
                {
                    result.result.SendDate = result.result.UpdateDate;
                }
                // The estimated delivery value is written unchanged to both DeliveryPlannedDate
                // and DeliveryPlannedDateStr.
                result.result.DeliveryPlannedDate = fromBepsShipment.First().shipment.estimatedDeliveryDate;

                result.result.DeliveryPlannedDateStr = fromBepsShipment.First().shipment.estimatedDeliveryDate;
                result.result.DeliveryDescription = Convert.ToString(fromBepsShipment.First().shipment.description).ToString();
                // Products starts as an empty list. StatusHistories gets one entry per event from
                // the first call, in the order received.
                result.result.Products = new List<CargoDeliveryDetailDto.Product>();
                result.result.StatusHistories = new List<CargoDeliveryDetailDto.StatusHistory>();
                foreach (var item in fromBepsData)
                {
                    CargoDeliveryDetailDto.StatusHistory statusHistory = new CargoDeliveryDetailDto.StatusHistory();
                    // Each event's timestamp is parsed with the format string carried in the same
                    // event, using the current culture because the provider is null. A text that
                    // does not match its format throws and aborts the whole lookup through the
                    // catch.
                    DateTime dt = DateTime.ParseExact(item.eventDateTime2, item.eventDateTime2Format, null);
                    // Formatting to day/month/year text and parsing it back with
                    // Convert.ToDateTime drops fractional seconds. The read-back follows the
                    // current culture's date rules.
                    statusHistory.StatusDate = Convert.ToDateTime(dt.ToString("dd/MM/yyyy HH:mm:ss"));
                    statusHistory.City = item.location;
                    statusHistory.District = item.locationAddress;
                    statusHistory.StatusDateStr = item.eventDateTime;
                    statusHistory.Status = item.eventStatus;
                    statusHistory.Description = Convert.ToString(item.description).ToString();
                    // eventSequence is converted to a 16-bit StatusId. A value outside -32768 to
                    // 32767 throws OverflowException and ends in the catch.
                    statusHistory.StatusId = Convert.ToInt16(item.eventSequence);
                    result.result.StatusHistories.Add(statusHistory);
                }
                // UpdateDate, StateText and State come from the first status element. UpdateDate
                // is given the same value it received earlier.
                result.result.UpdateDate = fromBepsStatus.First().statusDateTime;
                result.result.StateText = fromBepsStatus.First().shipmentStatus;
                result.result.State = fromBepsStatus.First().shipmentStatusCode;

                return new SuccessDataResult<CargoDeliveryDetailDto>(result);
            }
            catch (Exception ex)
            {
                // The exception text becomes the message, with no response body appended.
                return new ErrorDataResult<CargoDeliveryDetailDto>(ex.ToString());
            }
        }
    }
}
