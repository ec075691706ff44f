/*
 * Calls the HepsiJET integration REST API through RestSharp to get an auth token, fetch a ZPL
 * barcode for a delivery and query delivery tracking, mapping each reply into the application's
 * DTOs. Each method builds its own RestClient, runs the request synchronously and returns an
 * IDataResult. Non-success HTTP statuses and any exception become error results.
 * DeliveryCargoInfoByBarcodeNumber calls GetToken itself, while CreateBarcode expects the caller
 * to pass a token already obtained from GetToken in its Token property.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HepsiJetKargoDto = Reel.Infrastructure.Cargos.Dtos.HepsiJetKargoDto;

namespace Reel.Infrastructure.Cargos.Services
{
    public partial class HepsiJetKargoService : ICargoManagementService
    {
        
        /// <summary>
        /// This is the host for every endpoint. GetToken and CreateBarcode pass it to RestClient as
        /// the base address, while the tracking call appends its path to it and uses a client with
        /// no base address.
        /// </summary>
        private string apiPath = "https://integration.hepsijet.com";


        #region Get Token
        public IDataResult<LoginModelResponse> GetToken(LoginModelRequest parameter)
        {
            try
            {
                string controllerUrl = "/auth/getToken";
                RestClient client = new RestClient(apiPath);
                var request = new RestRequest(controllerUrl, Method.Get);
                // Builds an HTTP Basic credential from CustomerNumber and Password joined by a
                // colon, UTF-8 encoded and then Base64 encoded; for example, customer "user" with
                // password "pass" becomes the Base64 of "user:pass".
                string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(parameter.CustomerNumber + ":" + parameter.Password));
                request.AddHeader("accept", "application/json");
                request.AddHeader("authorization", "Basic " + encoded);
                var response = client.Execute(request);
                var content = response.Content;
                if (!response.IsSuccessful)
                {
                    // If the failed response body contains "error" in any letter case, the
                    // returned message leaves the body out; otherwise the raw body is appended to
                    // it.
                    if (content.ToLower().Contains("error"))
                    {
                        return new ErrorDataResult<LoginModelResponse>("HepsiJET Kargo Hata Login:");
                    }
                    else
                    {
                        return new ErrorDataResult<LoginModelResponse>("HepsiJET Kargo Hata Login:" + content);
                    }
                }
                HepsiJetKargoDto.LoginResponse result = JsonConvert.DeserializeObject<HepsiJetKargoDto.LoginResponse>(content);
                // The single token from the reply fills both RefreshToken and Jwt, and ClientId
                // and ClientSecret are copied from the request, so later calls can read the token
                // from either property.
                var modelResponse = new LoginModelResponse()
                {
                    RefreshToken = result.data.token,
                    ClientId = parameter.ClientId,
                    Jwt = result.data.token,
                    ClientSecret = parameter.ClientSecret
                };
                return new SuccessDataResult<LoginModelResponse>(modelResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<LoginModelResponse>(ex.ToString());
            }
        }
        #endregion

        #region Create Barcode
        public IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter)
        {
            try
            {
                // The trailing 1 is a fixed path segment, and the reply below is likewise mapped
                // to a single barcode with PieceNumber 1.
                string controllerUrl = "/delivery/generateZplBarcode/" + parameter.ReferenceId + "/1";
                RestClient client = new RestClient(apiPath);
                var request = new RestRequest(controllerUrl, Method.Get);
                request.AddHeader("X-Auth-Token",parameter.Token.RefreshToken);
                // The async call is waited on through .Result, so the method blocks until the HTTP
                // response arrives.
                var response = client.ExecuteAsync(request).Result;
                var content = response.Content;

                if (!response.IsSuccessful)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("HepsiJet Kargo Hata Create Barkod:" + content+" Cargo Barkod "+parameter.ReferenceId);
                }



                HepsiJetKargoDto.CreateBarcodeResponse apiResponse = JsonConvert.DeserializeObject<HepsiJetKargoDto.CreateBarcodeResponse>(content);
                if(apiResponse == null)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("HepsiJet Kargo Hata: İçerik Bilgisi Okunamadı!");
                }

                CreateBarcodeResponse response_ = new CreateBarcodeResponse();

                response_.ReferenceId = parameter.ReferenceId;
                // Only the first element of data is read: its barcode number becomes InvoiceId and
                // its tracking URL becomes ShipmentId.
                response_.InvoiceId = apiResponse.data.FirstOrDefault().barcodeNo.ToString();
                response_.ShipmentId = apiResponse.data.FirstOrDefault().trackingUrl.ToString();
                response_.Barcodes = new List<BarcodeDto>();



                BarcodeDto barcodeDto = new BarcodeDto();
                barcodeDto.PieceNumber = 1;
                // The ZPL label text from the API is stored unchanged as the barcode value.
                barcodeDto.Value = apiResponse.data.FirstOrDefault().zplBarcode;
                response_.Barcodes.Add(barcodeDto);

                return new SuccessDataResult<CreateBarcodeResponse>(response_);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateBarcodeResponse>(ex.ToString());
            }
        }
        #endregion

        #region Delivery Cargo Information By Barcode Number
        public IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parameter,string barcodeNumber)
        {
            try
            {
                CargoDeliveryDetailDto response = new CargoDeliveryDetailDto();



                // A new token is requested on every call with the same login parameters, and if
                // that fails, its message is passed straight back.
                var Token= GetToken(parameter);

                if (!Token.Success)
                {
                    return new ErrorDataResult<CargoDeliveryDetailDto>(Token.Message);
                }

                string controllerUrl = apiPath + "/deliveryTransaction/getDeliveryTracking";

                var client = new RestClient();
                var request = new RestRequest(controllerUrl, Method.Post);
                request.AddHeader("X-Auth-Token",Token.Data.RefreshToken);
                request.AddHeader("Content-Type", "application/json");
                

                HepsiJetKargoDto.Deliverys deliverys = new HepsiJetKargoDto.Deliverys();
                deliverys.deliveries = new List<HepsiJetKargoDto.Delivery>();
                // The request body is a deliveries list holding one entry, whose
                // customerDeliveryNo is the barcode number.
                deliverys.deliveries.Add(new HepsiJetKargoDto.Delivery()
                {
                    customerDeliveryNo = barcodeNumber


                });
                var body = JsonConvert.SerializeObject(deliverys);
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse restResponse = client.Execute(request);

                var content = restResponse.Content;

                if (!restResponse.IsSuccessful)
                {
                    return new ErrorDataResult<CargoDeliveryDetailDto>("HepsiJet Kargo Hata:" + content);
                }

                HepsiJetKargoDto.DeliveryTracking apiResponse = JsonConvert.DeserializeObject<HepsiJetKargoDto.DeliveryTracking>(content);





                // The returned DTO is filled from the input barcode alone: both the tracking
                // number and the reference number are set to it, and the product and
                // status-history lists start empty.
                response.result.OrderTrackingNo = barcodeNumber;
                response.result.ReferenceNo= barcodeNumber;
                response.result.Products=new List<CargoDeliveryDetailDto.Product>();
                response.result.StatusHistories = new List<CargoDeliveryDetailDto.StatusHistory>();


                return new SuccessDataResult<CargoDeliveryDetailDto>(response);


            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CargoDeliveryDetailDto>(ex.ToString());
            }
            
        }
        #endregion
    }
}
