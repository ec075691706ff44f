/*
 * Wraps a remote cargo carrier's HTTP JSON API. It covers logging in for a token, creating a
 * delivery order, requesting a barcode label, updating parcel measurements, listing city districts
 * and tracking a delivery. Each public method builds the carrier's own request model from an
 * application DTO and serializes it with Json.NET. It then sends it synchronously through a new
 * RestSharp client against the shared apiPath base and maps the reply into an IResult or
 * IDataResult. Order, barcode and measurement calls pass parameter.Token.MNGAuthorization as the
 * raw authorization header, while the district and tracking lookups send a "Bearer " token. No
 * method lets an exception escape; each returns an error result carrying the full exception text.
 */
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Infrastructure.Cargos.Dtos;
using static Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Product = Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.Product;
using CreateBarcodeRequest = Reel.Entities.Dtos.CargoManagements.CreateBarcodeRequest;
using CreateBarcodeResponse = Reel.Entities.Dtos.CargoManagements.CreateBarcodeResponse;
using ErrorResult = Reel.Core.Utilities.Results.ErrorResult;

namespace Reel.Infrastructure.Cargos.Services
{
    /// <summary>
    /// Keeps no per-call state beyond the base address, since every method creates its own client
    /// and request.
    /// </summary>
    public class SendeoKargoService : ISendeoKargoService
    {

        /// <summary>
        /// Asks the carrier for a label by reference number and reshapes the reply into the
        /// application's barcode response.
        /// </summary>
        public IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter)
        {
            try
            {
                var client = new RestClient(apiPath + "api/Cargo/GETBARCODE");
                var request = new RestRequest("", Method.Post);

                var model = new Dtos.SendeoKargoDto.CreateBarcodeRequest();
                // Sent as the string "2", whereas CreateOrderSendeo sets BarcodeLabelType to the
                // integer 2, because the two carrier models type this field differently.
                model.barcodeLabelType = "2";
                model.referenceNo = parameter.ReferenceId;

                var body = JsonConvert.SerializeObject(model);

                request.AddHeader("content-type", "application/json");
                // The stored authorization value is sent as-is, with no "Bearer " prefix added
                // here.
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                RestResponse response = client.Execute(request);
                var content = response.Content;

                // A non-2xx status or a transport failure stops here, and the raw body plus the
                // reference id go into the error message.
                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("Sendeo Kargo Hata Create Barkod:" + content + " Cargo Barkod " + parameter.ReferenceId);
                }

                var responseResult = JsonConvert.DeserializeObject<Dtos.SendeoKargoDto.CreateBarcodeResponse>(content);

                if (responseResult == null)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("Sendeo Kargo Hata: İçerik Bilgisi Okunamadı!");
                }

                // A 2xx reply can still carry a failure code in its body. Only 400 and 500 are
                // rejected explicitly; any other StatusCode falls through to the success mapping
                // below.
                if (responseResult.StatusCode == 400)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("Sendeo Kargo Hata 400:" + content);
                }

                if (responseResult.StatusCode == 500)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("Sendeo Kargo Hata 500:" + content);
                }

                Reel.Entities.Dtos.CargoManagements.CreateBarcodeResponse createBarcodeResponse = new Entities.Dtos.CargoManagements.CreateBarcodeResponse();
                createBarcodeResponse.ReferenceId = parameter.ReferenceId;
                // TrackingNumber and ShipmentId are turned into strings, so a tracking number of
                // 123456 becomes InvoiceId "123456". If Result is null, the dereference throws and
                // the catch returns the exception text.
                createBarcodeResponse.InvoiceId = responseResult.Result.TrackingNumber.ToString();
                createBarcodeResponse.ShipmentId = responseResult.Result.ShipmentId.ToString();
                createBarcodeResponse.Barcodes = new List<BarcodeDto>();

                // A single barcode entry with PieceNumber 1 is built, holding the BarcodeZpl text
                // exactly as received.
                BarcodeDto barcodeDto = new BarcodeDto();
                barcodeDto.PieceNumber = 1;
                barcodeDto.Value = responseResult.Result.BarcodeZpl;
                createBarcodeResponse.Barcodes.Add(barcodeDto);

                return new SuccessDataResult<CreateBarcodeResponse>(createBarcodeResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateBarcodeResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the carrier's own CreateOrderResponse type rather than mapping it to an
        /// application DTO.
        /// </summary>
        public IDataResult<Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.CreateOrderResponse> CreateOrderSendeo(Entities.Dtos.CargoManagements.CreateOrderRequest parameter)
        {
            try
            {
                var client = new RestSharp.RestClient(apiPath + "api/Cargo/SETDELIVERY");
                var request = new RestRequest("", Method.Post);
                var model = new Dtos.SendeoKargoDto.CreateOrderRequest();
                model = new Dtos.SendeoKargoDto.CreateOrderRequest();
                // Delivery, service, branch, payment, collection and label codes are fixed
                // constants here and are not read from the request. Collection price is always 0.
                model.DeliveryType = 1;
                model.ReferenceNo = parameter.Order.ReferenceId;
                model.Description = "";
                // The recipient's full name fills both the receiver and the receiver-authority
                // fields.
                model.Receiver = parameter.Recipient.FullName;
                model.ReceiverAuthority = parameter.Recipient.FullName;
                model.ReceiverAddress = parameter.Recipient.Address;
                model.ReceiverCityId = parameter.Recipient.CityCode;
                model.ReceiverDistrictId = parameter.Recipient.DistrictCode;
                model.ReceiverEmail = parameter.Recipient.Email;
                model.ReceiverGSM = parameter.Recipient.MobilePhoneNumber;
                model.ReceiverPhone = parameter.Recipient.BussinessPhoneNumber;
                model.ServiceType = 1;
                model.ReceiverBranchCode = 0;
                model.PaymentType = 1;
                model.CollectionType = 0;
                model.CollectionPrice = 0;
                model.DispatchNoteNumber = "";
                model.BarcodeLabelType = 2;
                model.CustomerReferenceType = "";
                model.Products = new List<Product>();
                // Each order piece becomes one product with Count 1 and Price 0, and the piece's
                // Desi value is copied into Deci. An empty OrderPieceLists sends an empty Products
                // array.
                foreach (var item in parameter.OrderPieceLists)
                {
                    Product product = new Product();
                    product.ProductCode = item.Barcode;
                    product.Description = item.Content;
                    product.Deci = item.Desi;
                    product.Price = 0;
                    product.Count = 1;

                    model.Products.Add(product);
                }

                var body = JsonConvert.SerializeObject(model);

                request.AddHeader("content-type", "application/json");

                request.AddHeader("authorization", parameter.Token.MNGAuthorization);


                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);

                var content = response.Content;

                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.CreateOrderResponse>("Sendo Kargo Hata Create Order:" + content + " Cargo Number" + parameter.Order.ReferenceId);
                }

                // No body StatusCode check is made here. The deserialized carrier response is
                // returned as-is inside a success result whenever the HTTP status succeeded.
                var responseResult = JsonConvert.DeserializeObject<Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.CreateOrderResponse>(content);


                return new SuccessDataResult<Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.CreateOrderResponse>(responseResult);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.CreateOrderResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Sends one measurement set for a customer reference number and reports only success or
        /// failure.
        /// </summary>
        public IResult CargoMeasurementUpdate(CargoMeasurementUpdateDto parameter)
        {
            try
            {
                var client = new RestSharp.RestClient(apiPath + "api/Cargo/CARGOMEASUREMENTUPDATE");
                var request = new RestRequest("", Method.Post);

                Dtos.SendeoKargoDto.CargoMeasurementRequest cargoMeasurementRequest = new Dtos.SendeoKargoDto.CargoMeasurementRequest();

                cargoMeasurementRequest.CustomerReferenceNo = parameter.ReferenceNo;
                // The carrier expects a list, but exactly one Measurement is built from
                // parameter.Measurements.
                cargoMeasurementRequest.Measurements = new List<Dtos.SendeoKargoDto.Measurement>();

                var measurements = new Dtos.SendeoKargoDto.Measurement();

                measurements.Width = parameter.Measurements.Width;
                measurements.Weight = parameter.Measurements.Weight;
                measurements.Quantity = parameter.Measurements.Quantity;
                measurements.Length = parameter.Measurements.Length;
                measurements.Height = parameter.Measurements.Height;
                measurements.Deci = parameter.Measurements.Deci;

                cargoMeasurementRequest.Measurements.Add(measurements);


                var body = JsonConvert.SerializeObject(cargoMeasurementRequest);

                request.AddHeader("content-type", "application/json");
                request.AddHeader("authorization", parameter.Token.MNGAuthorization);
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);
                var content = response.Content;

                if (!response.IsSuccessful)
                {
                    // The error message combines the raw body with the reference number so the
                    // failing parcel can be identified.
                    return new ErrorResult("Sendeo Kargo Hata  Update :" + content + " Cargo Barkod " + parameter.ReferenceNo);
                }

                // On success the raw response body becomes the result's message, and no parsing is
                // done.
                return new SuccessResult(content);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Logs in with customer number and password; no authorization header is sent on this call.
        /// </summary>
        public IDataResult<LoginModelResponse> GetToken(LoginModelRequest parameter)
        {
            try
            {
                var client = new RestSharp.RestClient(apiPath + "api/token/LoginAES");
                var request = new RestRequest("", Method.Post);

                var loginRequest = new Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.LoginRequest();

                // The carrier's login model uses the property names musteri and sifre, which
                // Json.NET serializes by those names.
                loginRequest.musteri = parameter.CustomerNumber;
                loginRequest.sifre = parameter.Password;

                var body = JsonConvert.SerializeObject(loginRequest);

                request.AddHeader("Accept", "application/json");
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                var result = client.Execute(request);
                var content = result.Content;

                if (!result.IsSuccessful)
                {
                    // On failure, a body containing "error" in any letter case is parsed as the
                    // carrier's ErrorResult to report its code and description. Any other body is
                    // returned raw. A null body makes ToLower throw, which the catch turns into an
                    // error result.
                    if (content.ToLower().Contains("error"))
                    {
                        var contentResult = JsonConvert.DeserializeObject<Dtos.SendeoKargoDto.ErrorResult>(content);
                        return new ErrorDataResult<LoginModelResponse>("Sendeo Kargo Hata Login:" + contentResult.Error.Code + "-" + contentResult.Error.Description);
                    }

                    return new ErrorDataResult<LoginModelResponse>("Sendeo Kargo Hata Login:" + content);
                }

                var responseResult = JsonConvert.DeserializeObject<LoginResponse>(content);
                // The single returned token fills both RefreshToken and Jwt, while ClientId and
                // ClientSecret are echoed from the request rather than coming from the carrier.
                LoginModelResponse loginModelResponse = new LoginModelResponse { RefreshToken = responseResult.Result.Token, ClientId = parameter.ClientId, Jwt = responseResult.Result.Token, ClientSecret = parameter.ClientSecret };

                return new SuccessDataResult<LoginModelResponse>(loginModelResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<LoginModelResponse>(ex.ToString());
            }
        }

        public IDataResult<GetCityDistrictResponse> CityDistrict(GetCityDistrictRequest parameter)
        {
            try
            {
                // CityName is concatenated straight into the query string.
                String url = apiPath + "api/Cargo/GetCityDistricts?CityName=" + parameter.CityName;

                // The client has no base address, because the full absolute URL is carried by the
                // request itself.
                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                request.AddHeader("Authorization", $"Bearer {parameter.Token}");

                RestResponse response = client.Execute(request);
                var content = response.Content;

                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<GetCityDistrictResponse>("Sendeo Kargo Hata:" + content);
                }

                var responseResult = JsonConvert.DeserializeObject<GetCityDistrictResponse>(content);


                return new SuccessDataResult<GetCityDistrictResponse>(responseResult);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<GetCityDistrictResponse>(ex.ToString());
            }
        }
        /// <summary>
        /// The base address ends with a slash, so each endpoint path is appended without a leading
        /// one.
        /// </summary>
        private string apiPath = "https://api.sendeo.com.tr/";

        /// <summary>
        /// Looks up delivery status by tracking number and returns it as the application's delivery
        /// detail DTO.
        /// </summary>
        public IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(String Token, String barcodeNumber)
        {
            try
            {
                CargoDeliveryDetailDto cargoDeliveryDetailDto = new CargoDeliveryDetailDto();


                String url = apiPath + "api/Cargo/TRACKDELIVERY?trackingNo=" + barcodeNumber;

                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                // The header value is "Bearer ", the token and a trailing space.
                request.AddHeader("Authorization", "Bearer " + Token + " ");


                RestResponse response = client.Execute(request);
                var content = response.Content;

                // The body is parsed whatever the HTTP status was, and a parse failure lands in
                // the catch.
                var responseResult = JsonConvert.DeserializeObject<DeliveryCargoInfoByBarcodeNumber>(content);

                // The response is serialized back to JSON and read as CargoDeliveryDetailDto, so
                // fields carry over only where property names match. Unmatched DTO fields keep
                // their defaults.
                cargoDeliveryDetailDto = JsonConvert.DeserializeObject<CargoDeliveryDetailDto>
                    (JsonConvert.SerializeObject(responseResult));

                return new
                    SuccessDataResult<CargoDeliveryDetailDto>(cargoDeliveryDetailDto);
            }
            catch (Exception ex)
            {
                // This is the same CargoDeliveryDetailDto type as above, written with its fully
                // qualified name.
                return new ErrorDataResult<Entities.Dtos.CargoManagements.CargoDeliveryDetailDto>(ex.ToString());
            }
        }
    }
}
