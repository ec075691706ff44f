/*
 * Turns the caller's shipment data into requests to a cargo carrier's HTTP API with RestSharp and
 * maps the JSON replies back into the application's cargo DTOs. CreateBarcode copies recipient,
 * order and first-piece data into a carrier request and returns a tracking number, shipment id and
 * one barcode. VehicleLoading posts the stored barcode from AdditionalContent1 to a separate
 * endpoint and passes the reply's status and message through. DeliveryCargoInfoByBarcodeNumber
 * fetches the movement history for an order code and builds a status timeline. Each method catches
 * every exception and returns an ErrorDataResult, so callers get a result object and never an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Infrastructure.Cargos.Dtos;

namespace Reel.Infrastructure.Cargos.Services
{
    public class SuratKargoService : ISuratKargoService, ICargoService
    {
        /// <summary>
        /// Base address for the barcode and tracking calls; VehicleLoading uses its own full URL
        /// instead.
        /// </summary>
        string apiPath = "https://api01.suratkargo.com.tr";

        /// <summary>
        /// Returns an error result when the HTTP call fails, when the reply sets isError, or when
        /// BarcodeNo is empty; the raw reply body and ReferenceId go into each error message.
        /// </summary>
        public IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter)
        {
            string result = "";
            try
            {
                var client = new RestClient(apiPath + "/api/OrtakBarkodOlustur");
                var request = new RestRequest("", Method.Post);
                SuratKargoDto.CreateBarcodeRequest SuratkargoRequest = new SuratKargoDto.CreateBarcodeRequest();
                // Credentials go in the JSON body, taken from the token's ClientId and
                // ClientSecret.
                SuratkargoRequest.KullaniciAdi = parameter.Token.ClientId;
                SuratkargoRequest.Sifre = parameter.Token.ClientSecret;

                SuratkargoRequest.Gonderi = new SuratKargoDto.Gonderi();
                SuratkargoRequest.Gonderi.KisiKurum = parameter.Recipient.FullName;
                SuratkargoRequest.Gonderi.AliciAdresi = parameter.Recipient.Address;
                SuratkargoRequest.Gonderi.Il = parameter.Recipient.CityName;
                SuratkargoRequest.Gonderi.Ilce = parameter.Recipient.DistrictName;
                SuratkargoRequest.Gonderi.TelefonCep = parameter.Recipient.MobilePhoneNumber;
                SuratkargoRequest.Gonderi.KargoTuru = parameter.Order.PackagingType;
                SuratkargoRequest.Gonderi.OdemeTipi = parameter.Order.PaymentType;
                SuratkargoRequest.Gonderi.OzelKargoTakipNo = parameter.ReferenceId;
                // The shipment is always sent as one parcel, and only the first entry of
                // OrderPieceLists supplies Desi and Kg, so an empty list throws and ends in the
                // catch block.
                SuratkargoRequest.Gonderi.Adet = 1;
                SuratkargoRequest.Gonderi.KargoIcerigi = string.Empty;
                SuratkargoRequest.Gonderi.BirimDesi = parameter.OrderPieceLists[0].Desi.ToString();
                SuratkargoRequest.Gonderi.BirimKg = parameter.OrderPieceLists[0].Kg.ToString();
                SuratkargoRequest.Gonderi.TasimaSekli = parameter.Order.DeliveryType;
                SuratkargoRequest.Gonderi.TeslimSekli = parameter.Order.ShipmentServiceType;
                SuratkargoRequest.Gonderi.GonderiSekli = 0;
                // A non-empty code such as "ABC" sets Pazaryerimi to 1 and an empty code sets 0; a
                // null code is not equal to "", so it also gives 1.
                if (parameter.Order.MarketPlaceShortCode != "")
                {
                    SuratkargoRequest.Gonderi.Pazaryerimi = 1;
                }
                else
                {
                    SuratkargoRequest.Gonderi.Pazaryerimi = 0;
                }
                SuratkargoRequest.Gonderi.EntegrasyonFirmasi = parameter.Order.MarketPlaceShortCode;
                SuratkargoRequest.Gonderi.Iademi = 0;

                var jsonbody = JsonConvert.SerializeObject(SuratkargoRequest);
                request.AddParameter("application/json", jsonbody, ParameterType.RequestBody);
                var response = client.Execute(request);
                // Kept in the outer variable so the catch block can add whatever body was already
                // read to the exception text.
                result = response.Content;
                if (response.IsSuccessful == false)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("Surat Kargo Hata Create Barkod:" + result + " Cargo Barkod " + parameter.ReferenceId);
                }
                else
                {
                    // An HTTP success alone is not enough: the carrier can still report a failure
                    // through isError in the body.
                    SuratKargoDto.CreateBarcodeResponse suratKargoResponse = JsonConvert.DeserializeObject<SuratKargoDto.CreateBarcodeResponse>(result);

                    if (suratKargoResponse.isError == true)
                    {
                        return new ErrorDataResult<CreateBarcodeResponse>("Surat Kargo Hata Create Barkod:" + result + " Cargo Barkod " + parameter.ReferenceId);
                    }
                    else
                    {
                        Reel.Entities.Dtos.CargoManagements.CreateBarcodeResponse response1 = new Entities.Dtos.CargoManagements.CreateBarcodeResponse();
                        response1.ReferenceId = parameter.ReferenceId;
                        // The carrier's KargoTakipNo is stored as InvoiceId, and the first
                        // BarcodeNo entry becomes ShipmentId.
                        response1.InvoiceId = suratKargoResponse.KargoTakipNo;
                        if(suratKargoResponse.BarcodeNo.Count() > 0)
                        {
                            response1.ShipmentId = suratKargoResponse.BarcodeNo[0];
                        }
                        else
                        {
                            return new ErrorDataResult<CreateBarcodeResponse>("Surat Kargo Hata Create Barkod ZPL HATA:" + result + " Cargo Barkod " + parameter.ReferenceId);
                        }
                        response1.Barcodes = new List<BarcodeDto>();

                        BarcodeDto barcodeResponse = new BarcodeDto();
                        // Only one BarcodeDto is built, numbered 1, to match the single parcel set
                        // in Adet.
                        barcodeResponse.PieceNumber = 1;
                        if (suratKargoResponse.BarcodeNo.Count() > 0)
                        {
                            barcodeResponse.Value = suratKargoResponse.Barcode[0];
                        }
                        response1.Barcodes.Add(barcodeResponse);

                        return new SuccessDataResult<CreateBarcodeResponse>(response1);
                    }
                    

                }
                
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CreateBarcodeResponse>(ex.ToString() + result);
            }
        }

        /// <summary>
        /// Unlike CreateBarcode, this returns success whatever the HTTP status is; the carrier's
        /// status and message are copied so the caller can judge the outcome.
        /// </summary>
        public IDataResult<VehicleLoadingResponse> VehicleLoading(CreateBarcodeRequest parameter)
        {
            string result = "";
            try
            {
                // The barcode sent here is the value kept in AdditionalContent1, not ReferenceId.
                CargoRequest cargoRequest = new CargoRequest{cariKod = parameter.Token.ClientId, apiKey = parameter.Token.ClientSecret, cargoBarcode = (parameter.AdditionalContent1)    };
                var json = JsonConvert.SerializeObject(cargoRequest);

                var url = "https://iy.is/Yazdirildi";
                var options = new RestClientOptions(url)
                {
                };
                var client = new RestClient(options);
                var request = new RestRequest(url, Method.Post);
                request.AddParameter("application/json", json, ParameterType.RequestBody);
                request.AddHeader("Content-Type", "application/json");
                RestResponse response =client.Execute(request);
                
                // If the body does not parse into an object, the parse or the property reads below
                // throw, and the catch turns that into an error result.
                AracYukle deserialize = JsonConvert.DeserializeObject<AracYukle>(response.Content);
                VehicleLoadingResponse vehicleLoadingResponse = new VehicleLoadingResponse();
                vehicleLoadingResponse.ReferenceId = parameter.ReferenceId;
                // ShipmentId echoes the barcode that was sent, so the caller can link the reply to
                // its shipment.
                vehicleLoadingResponse.ShipmentId = parameter.AdditionalContent1;
                vehicleLoadingResponse.StatuCode = deserialize.status;
                vehicleLoadingResponse.Message = deserialize.message;
                return new SuccessDataResult<VehicleLoadingResponse>(vehicleLoadingResponse);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleLoadingResponse>(ex.ToString() + result);
            }
        }

        /// <summary>
        /// The caller's customer number and password go into the query string with the order code
        /// in WebSiparisKodu; there is no request body.
        /// </summary>
        public IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parameter, string barcodeNumber)
        {
            CargoDeliveryDetailDto suratKargoResult = new CargoDeliveryDetailDto();

            try
            {
                var client = new RestClient(apiPath ?? "");
                var request = new RestRequest("/api/KargoTakipHareketDetayi?CariKodu=" + parameter.CustomerNumber + "&Sifre=" + parameter.Password + "&WebSiparisKodu=" + barcodeNumber, Method.Post);
                var response = client.Execute(request);
                var result = response.Content;
                if (response.IsSuccessful == false)
                {
                    return new ErrorDataResult<CargoDeliveryDetailDto>("Surat Kargo Hata Hareket Detay:" + response + " Cargo Barkod " + barcodeNumber);
                }
                else
                {
                    SuratKargoDto.DeliveryCargoInfoByBarcodeNumber suratKargoResult1 = JsonConvert.DeserializeObject<SuratKargoDto.DeliveryCargoInfoByBarcodeNumber>(result);
                    // An empty Gonderiler list counts as not found, and the carrier's errorMessage
                    // is passed on.
                    if (suratKargoResult1.Gonderiler.Count() == 0)
                    {
                        return new ErrorDataResult<CargoDeliveryDetailDto>("Surat Kargo Hata Hareket Detay:" + suratKargoResult1.errorMessage.ToString() + " Cargo Barkod " + barcodeNumber);
                    }
                    else
                    {
                        suratKargoResult.result = new Entities.Dtos.CargoManagements.CargoDeliveryDetailDto.Result();
                        suratKargoResult.result.OrderTrackingNo = barcodeNumber;
                        // Only the first shipment in Gonderiler is mapped; any others are ignored.
                        suratKargoResult.result.TrackingNo = suratKargoResult1.Gonderiler.First().KargoTakipNo;
                        suratKargoResult.result.ReferenceNo = barcodeNumber;
                        suratKargoResult.result.Receiver = suratKargoResult1.Gonderiler.First().TeslimAlan;
                        suratKargoResult.result.Sender = "";
                        suratKargoResult.result.DepartureBranchName = suratKargoResult1.Gonderiler.First().CikisSubesi;
                        suratKargoResult.result.ArrivalBranchName = suratKargoResult1.Gonderiler.First().TeslimatSubesi;
                        suratKargoResult.result.TrackingUrl = suratKargoResult1.Gonderiler.First().TakipUrl;
                        // The last-movement time is formatted day first, for example 14:05:09
                        // becomes "... 14:05:09" after a dd/MM/yyyy date. SendDate copies this
                        // value before UpdateDate is replaced further down.
                        suratKargoResult.result.UpdateDate = suratKargoResult1.Gonderiler.First().SonHareketTarihi.ToString("dd/MM/yyyy HH:mm:ss");
                        suratKargoResult.result.SendDate = suratKargoResult.result.UpdateDate;
                        suratKargoResult.result.Products = new List<CargoDeliveryDetailDto.Product>();

                        suratKargoResult.result.StatusHistories = new List<CargoDeliveryDetailDto.StatusHistory>();
                        // Each carrier movement becomes one StatusHistory entry, keeping both the
                        // raw time and a formatted copy.
                        foreach (var item in suratKargoResult1.Gonderiler.FirstOrDefault().Hareketler)
                        {
                            CargoDeliveryDetailDto.StatusHistory statusHistory = new CargoDeliveryDetailDto.StatusHistory();
                            statusHistory.StatusDate = item.IslemTarihi;
                            statusHistory.StatusDateStr = item.IslemTarihi.ToString("dd/MM/yyyy HH:mm:ss");
                            statusHistory.Status = item.Islem;
                            // A null Aciklama becomes empty so the ToString call on the next line
                            // cannot throw.
                            if(item.Aciklama == null) { item.Aciklama = string.Empty; }
                            // The two parts are joined with no separator, so "A" and "B" give
                            // "AB".
                            statusHistory.Description = Convert.ToString(item.Aciklama.ToString()) + Convert.ToString(item.HareketYeri);
                            // A value that cannot be converted to an integer throws, and the whole
                            // lookup ends as an error result.
                            statusHistory.StatusId = Convert.ToInt32(item.KargoHareketKargonunDurumuSayi);
                            suratKargoResult.result.StatusHistories.Add(statusHistory);
                        }

                        // Replaces the formatted last-movement time with the latest movement time
                        // in the default, culture-dependent ToString format. An empty movement
                        // list makes this aggregation or the next line throw, which the catch
                        // turns into an error result.
                        suratKargoResult.result.UpdateDate = suratKargoResult.result.StatusHistories.Max(x => x.StatusDate).ToString();
                        // The state shown is the Status of the movement with the newest time,
                        // whatever order the carrier listed the movements in.
                        suratKargoResult.result.StateText = suratKargoResult.result.StatusHistories.OrderByDescending(x => x.StatusDate).FirstOrDefault().Status.ToString();

                        return new SuccessDataResult<CargoDeliveryDetailDto>(suratKargoResult);
                    }
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CargoDeliveryDetailDto>(ex.ToString());
            }
        }

        /// <summary>
        /// JSON body for VehicleLoading; no attributes are set, so the property names are
        /// serialized exactly as written.
        /// </summary>
        public class CargoRequest
        {
            public string cariKod { get; set; }
            public string apiKey { get; set; }
            public string cargoBarcode { get; set; }
        }

        /// <summary>
        /// Shape of the VehicleLoading reply; only status and message are copied into the result.
        /// </summary>
        public class AracYukle
        {
            public string error { get; set; }
            public string status { get; set; }
            public string message { get; set; }
        }
    }
}
