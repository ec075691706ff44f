/*
 * Data shapes exchanged as JSON, through Newtonsoft.Json, with a remote shipping service: login,
 * order and barcode creation, parcel measurements, city and district lookup, and delivery
 * tracking. Every type is nested inside SendeoKargoDto. Most responses share one envelope:
 * requestId, a typed result object, and StatusCode, sometimes with IsSuccessful. The login result
 * carries a Token, and GetCityDistrictRequest has a Token property of its own. Types with
 * JsonProperty attributes use fixed wire names. Types without them fall back to the C# member
 * names as written.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.Cargos.Dtos
{
    /// <summary>
    /// The outer class has no members of its own and only groups the nested types, so callers refer
    /// to them as SendeoKargoDto.LoginRequest and so on.
    /// </summary>
    public class SendeoKargoDto
    {
        /// <summary>
        /// Serialized with the exact lowercase keys given in the attributes. Renaming the C#
        /// properties does not change the JSON sent.
        /// </summary>
        public class LoginRequest
        {
            [JsonProperty("musteri")]
            public string musteri { get; set; }
            [JsonProperty("sifre")]
            public string sifre { get; set; }
        }
        /// <summary>
        /// Payload under "result" in LoginResponse. Token is the value a caller would keep for
        /// later requests that take one, such as GetCityDistrictRequest.
        /// </summary>
        public class Result
        {
            [JsonProperty("CustomerId")]
            public int CustomerId { get; set; }
            [JsonProperty("CustomerTitle")]
            public string CustomerTitle { get; set; }
            [JsonProperty("Token")]
            public string Token { get; set; }
        }
        /// <summary>
        /// The envelope shape (requestId, result, StatusCode) is repeated by the barcode response,
        /// with only the type of result changing.
        /// </summary>
        public class LoginResponse
        {
            [JsonProperty("requestId")]
            public string RequestId { get; set; }
            [JsonProperty("result")]
            public Result Result { get; set; }
            [JsonProperty("StatusCode")]
            public int StatusCode { get; set; }
        }
        /// <summary>
        /// Error detail, filled only when the response body contains an "error" object. Otherwise
        /// ErrorResult.Error stays null.
        /// </summary>
        public class Error
        {
            [JsonProperty("Code")]
            public string Code { get; set; }

            [JsonProperty("Message")]
            public string Message { get; set; }

            [JsonProperty("Description")]
            public string Description { get; set; }
        }

        public class ErrorResult
        {
            [JsonProperty("error")]
            public Error Error { get; set; }
        }

        /// <summary>
        /// Both members are strings, so a label type is sent as a JSON string here.
        /// CreateOrderRequest sends its label type as an int.
        /// </summary>
        public class CreateBarcodeRequest
        {
            [JsonProperty("barcodeLabelType")]
            public string barcodeLabelType { get; set; }

            [JsonProperty("referenceNo")]
            public string referenceNo { get; set; }
        }
        /// <summary>
        /// Every dimension and Deci are integers, while Weight alone allows a fraction. For
        /// example, a 2.5 weight fits, but the box sizes must be whole numbers.
        /// </summary>
        public class Measurement
        {
            [JsonProperty("Quantity")]
            public int Quantity { get; set; }

            [JsonProperty("Width")]
            public int Width { get; set; }

            [JsonProperty("Length")]
            public int Length { get; set; }

            [JsonProperty("Height")]
            public int Height { get; set; }

            [JsonProperty("Deci")]
            public int Deci { get; set; }

            [JsonProperty("Weight")]
            public double Weight { get; set; }
        }

        /// <summary>
        /// One reference number with a list of Measurement entries, so several parcel measurements
        /// go out in one request. A null list is sent as JSON null, which is Newtonsoft's default
        /// for null values.
        /// </summary>
        public class CargoMeasurementRequest
        {
            [JsonProperty("CustomerReferenceNo")]
            public string CustomerReferenceNo { get; set; } // olcum bilgisi girmek istenilen kargonun referans numarası

            [JsonProperty("Measurements")]
            public List<Measurement> Measurements { get; set; } ////cargomeasurements teslim icin
        }
        /// <summary>
        /// Result of barcode creation. The label comes back in several parallel forms: a single
        /// Barcode/BarcodeZpl/BarcodeEpl value, plus lists of numbers, ZPL strings and EPL strings.
        /// Success is read from IsSuccess and ErrorStatus inside this object, not from the
        /// envelope.
        /// </summary>
        public class CreateBarcodeResult
        {
            [JsonProperty("isSuccess")]
            public bool IsSuccess { get; set; } // hata olup olmadığını kontrol etmek için kullanabilirsiniz. hatalı ise false değer döner.
            [JsonProperty("TrackingNumber")]
            public string TrackingNumber { get; set; }
            [JsonProperty("TrackingUrl")]
            public string TrackingUrl { get; set; } // kargo takip numarası için status takibi yapılmaktadır. merkez ve şube tarafından okutulduğunda status bilgisi gelmektedir.
            [JsonProperty("ErrorStatus")]
            public int ErrorStatus { get; set; } // 1 ise CreateBarcodeRequest modeli için firma kodu, mobil telefon, email dışında gönderi verileri boş gelmektedir(hata). 2 ise kayıt başarılı.
            [JsonProperty("ShipmentId")]
            public int ShipmentId { get; set; }
            [JsonProperty("Barcode")]
            public string Barcode { get; set; }
            [JsonProperty("BarcodeZpl")]
            public string BarcodeZpl { get; set; }
            [JsonProperty("BarcodeNumbers")]
            public List<string> BarcodeNumbers { get; set; }
            [JsonProperty("BarcodeZpls")]
            public List<string> BarcodeZpls { get; set; }
            [JsonProperty("BarcodeEpl")]
            public string BarcodeEpl { get; set; }
            [JsonProperty("BarcodeEpls")]
            public List<string> BarcodeEpls { get; set; }
        }
        /// <summary>
        /// Same envelope as LoginResponse, with CreateBarcodeResult as its payload.
        /// </summary>
        public class CreateBarcodeResponse
        {
            [JsonProperty("requestId")]
            public string RequestId { get; set; }

            [JsonProperty("result")]
            public CreateBarcodeResult Result { get; set; }

            [JsonProperty("StatusCode")]
            public int StatusCode { get; set; }
        }
        /// <summary>
        /// Uses public fields rather than properties. Newtonsoft serializes these just the same.
        /// Unset int fields such as ReceiverCityId or CollectionPrice are always written as 0,
        /// because an int cannot be null. Unset strings go out as null unless the serializer
        /// settings say otherwise.
        /// </summary>
        public class CreateOrderRequest
        {
            [JsonProperty("DeliveryType")]
            public int DeliveryType;
            [JsonProperty("ReferenceNo")]
            public string ReferenceNo;
            [JsonProperty("Description")]
            public string Description;
            [JsonProperty("Receiver")]
            public string Receiver;
            [JsonProperty("ReceiverBranchCode")]
            public int ReceiverBranchCode;
            [JsonProperty("ReceiverAuthority")]
            public string ReceiverAuthority;
            [JsonProperty("ReceiverAddress")]
            public string ReceiverAddress;
            [JsonProperty("ReceiverCityId")]
            public int ReceiverCityId;
            [JsonProperty("ReceiverDistrictId")]
            public int ReceiverDistrictId;
            [JsonProperty("ReceiverPhone")]
            public string ReceiverPhone;
            [JsonProperty("ReceiverGSM")]
            public string ReceiverGSM;
            [JsonProperty("ReceiverEmail")]
            public string ReceiverEmail;
            [JsonProperty("PaymentType")]
            public int PaymentType;
            [JsonProperty("CollectionType")]
            public int CollectionType;
            [JsonProperty("CollectionPrice")]
            public int CollectionPrice;
            [JsonProperty("DispatchNoteNumber")]
            public string DispatchNoteNumber;
            [JsonProperty("ServiceType")]
            public int ServiceType;
            [JsonProperty("BarcodeLabelType")]
            public int BarcodeLabelType;
            [JsonProperty("Products")]
            public List<Product> Products;
            [JsonProperty("CustomerReferenceType")]
            public string CustomerReferenceType;
        }
        /// <summary>
        /// Read-side product row found in DeliveryCargoInfo.Products. It has no attributes, so JSON
        /// keys are matched to these property names. Here ProductCode is an int and Price a double,
        /// unlike the outgoing Product.
        /// </summary>
        public class ProductDelivery
        {
            public int Count { get; set; }
            public int ProductCode { get; set; }
            public double Price { get; set; }
            public int StockCount { get; set; }
            public int MinStockAmount { get; set; }
        }
        /// <summary>
        /// Outgoing product line inside CreateOrderRequest.Products. Price and Deci are ints, so
        /// fractional values cannot be expressed, and ProductCode is a string.
        /// </summary>
        public class Product
        {
            [JsonProperty("Count")]
            public int Count;
            [JsonProperty("ProductCode")]
            public string ProductCode;
            [JsonProperty("Description")]
            public string Description;
            [JsonProperty("Deci")]
            public int Deci;
            [JsonProperty("Price")]
            public int Price;
        }
        /// <summary>
        /// Has no JSON attributes, so deserialization relies on name matching. Success is reported
        /// on the envelope as IsSuccessful, unlike the barcode flow, where it sits inside the
        /// result.
        /// </summary>
        public class CreateOrderResponse
        {
            public string requestId { get; set; }
            public CargoResult result { get; set; }
            public int StatusCode { get; set; }
            public bool IsSuccessful { get; set; } //  hata olup olmadığını kontrol etmek için kullanabilirsiniz. hatalı ise false değer döner.
        } 
        /// <summary>
        /// Order-creation payload. BarcodeZpls and BarcodeEpls are typed as List&lt;object&gt;, so
        /// each element arrives as whatever Newtonsoft produces for an untyped value.
        /// CreateBarcodeResult declares the same two lists as List&lt;string&gt;.
        /// </summary>
        public class CargoResult
            {
            public string TrackingNumber { get; set; } // Takip Numarasıdır.
            public string ReferenceNo { get; set; } // Referans Kodu (Biz Gönderiye Verdiğimiz Kod Geri Bu Koddan Takip Edilir.)
            public string TrackingUrl { get; set; }
            public string Barcode { get; set; } // Gonderi Etiketi Eğer Yazıcı ile Alınıyorsa Etiket Yazıcısına Gönerilen Referans Koddur.
            public string BarcodeZpl { get; set; } // Gonderi Etiketi Eğer Yazıcı ile Alınıyorsa Etiket Yazıcısı İçin Zebra Uyarlanmış Etiket Biçimi
            public List<string> BarcodeNumbers { get; set; } // Gonderi Etiketi Eğer Normal Kağıt Türünde Alınıyorsa Barkod Bilgisi
            public List<object> BarcodeZpls { get; set; } // Gonderi Etiketi Eğer Normal Kağıt Türünde Alınıyorsa Zpl Bilgisi
            public string BarcodeEpl { get; set; } // Gonderi Etiketi Eğer Yazıcı ile Alınıyorsa Etiket Yazıcısına Gönerilen Referans Koddur. //kareokodu icermiyor
            public List<object> BarcodeEpls { get; set; } // Gonderi Etiketi Eğer Yazıcı ile Alınıyorsa Etiket Yazıcısı İçin İsmartıg Firmasının Uyarlannmış Etiket Bilgisi yazdırılır..
        }
        /// <summary>
        /// Plain properties without attributes, serialized under CityName, CityCode and Token as
        /// written.
        /// </summary>
        public class GetCityDistrictRequest
        {
            public string CityName { get; set; }
            public string CityCode { get; set; }
            public string Token { get; set; }
        }

        /// <summary>
        /// Envelope for the city lookup. Its result holds a single city together with that city's
        /// districts.
        /// </summary>
        public class GetCityDistrictResponse
        {
            public string requestId { get; set; }
            public CityDistrictResult result { get; set; }
            public int StatusCode { get; set; }
            public bool IsSuccessful { get; set; }
        }

        /// <summary>
        /// CityId and DistrictId are the kind of numeric ids that CreateOrderRequest expects in
        /// ReceiverCityId and ReceiverDistrictId.
        /// </summary>
        public class CityDistrictResult
        {
            public string CityName { get; set; }
            public int CityId { get; set; }
            public List<District> Districts { get; set; }
        }

        public class District
        {
            public string DistrictName { get; set; }
            public int DistrictId { get; set; }
        }

        /// <summary>
        /// Tracking envelope that also carries exceptionMessage. Because requestId is a Guid rather
        /// than a string, the incoming value must parse as a GUID for the response to deserialize.
        /// </summary>
        public class DeliveryCargoInfoByBarcodeNumber
        {
            public Guid requestId { get; set; }
            public string exceptionMessage { get; set; }
            public DeliveryCargoInfo result { get; set; }
            public int StatusCode { get; set; }
            public bool IsSuccessful { get; set; }
        }
        /// <summary>
        /// Full tracking record for one shipment. It pairs each outgoing amount with a Return
        /// counterpart and includes the product rows and the ordered status history.
        /// </summary>
        public class DeliveryCargoInfo
        {
            public string TrackingNo { get; set; }
            public string ReferenceNo { get; set; }
            public string SendDate { get; set; }
            public string Receiver { get; set; }
            public double CargoAmount { get; set; }
            public double ReturnCargoAmount { get; set; }
            public string Sender { get; set; }
            public int State { get; set; }
            public string StateText { get; set; }
            public string UpdateDate { get; set; }
            public string DeliveryDescription { get; set; }
            public List<ProductDelivery> Products { get; set; }
            public int DealerId { get; set; }
            public int DeciWeight { get; set; }
            public int Quantity { get; set; }
            public double TaxPrice { get; set; }
            public double ReturnTaxPrice { get; set; }
            public double GrandTotalPrice { get; set; }
            public double ReturnGrandTotalPrice { get; set; }
            public double TotalPrice { get; set; }
            public double ReturnTotalPrice { get; set; }
            public string DepartureBranchName { get; set; }
            public string ArrivalBranchName { get; set; }
            /// <summary>
            /// Received twice, as a typed DateTime here and as preformatted text in
            /// DeliveryPlannedDateStr, so display code can use the text without reformatting.
            /// </summary>
            public DateTime DeliveryPlannedDate { get; set; }
            public string DeliveryPlannedDateStr { get; set; }
            public List<StatusHistory> StatusHistories { get; set; }
            public string TrackingUrl { get; set; }
            public bool DeliveryToPoint { get; set; }
        }

        /// <summary>
        /// One tracking event. As with the planned date, the time comes both as a DateTime and as a
        /// ready-made string, alongside a numeric StatusId and its text.
        /// </summary>
        public class StatusHistory
        {
            public DateTime StatusDate { get; set; }
            public string StatusDateStr { get; set; }
            public int StatusId { get; set; }
            public string Status { get; set; }
            public string Description { get; set; }
            public string City { get; set; }
            public string District { get; set; }
        }

    }
}
