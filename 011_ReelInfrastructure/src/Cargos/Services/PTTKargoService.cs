/*
 * Builds one package's SOAP envelope by hand, posts it with RestSharp and turns the reply into a
 * CreateBarcodeResponse. CreateBarcode does all the work: it reads the first piece and the barcode
 * from the request, wraps each value through Alan, posts, then reads result codes from the XML
 * reply through a local lookup. Each failure path (HTTP error, a non-success code in the reply, or
 * an exception) returns an ErrorDataResult instead of throwing. The class holds no state besides
 * its two fixed address strings, so calls do not depend on one another.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using RestSharp;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;

namespace Reel.Infrastructure.Cargos.Services
{
    /// <summary>
    /// Sends a package's acceptance record (barcode, recipient, sender, desi/kg) to the postal
    /// service's data-upload web service. The barcode is the number the screen got from
    /// PttBarkodVer with its check digit, carried in AdditionalContent2; the customer code and
    /// password come from the cargo setting in CargoUser. The caller escapes the recipient address
    /// for XML; the other values are escaped here.
    /// </summary>
    public class PTTKargoService
    {
        /// <summary>
        /// The SOAP upload endpoint; a new RestClient is built on it for each call.
        /// </summary>
        string apiPath = "https://pttws.ptt.gov.tr/PttVeriYuklemeV2/services/Sorgu";
        /// <summary>
        /// Prefix that forms the tracking link returned in InvoiceId once the barcode is appended.
        /// </summary>
        string trackingPath = "https://gonderitakip.ptt.gov.tr/Track/Verify?q=";

        public IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter)
        {
            // Declared outside the try so the catch can append any reply text already received; it
            // stays empty if the failure comes before the post.
            string result = "";
            try
            {
                // Only the first piece is sent, so desi, kg and content describe one parcel; an
                // empty list makes First throw, and the catch turns that into an error result.
                var piece = parameter.OrderPieceLists.First();
                string barkod = parameter.AdditionalContent2;

                var body = new StringBuilder();
                body.Append("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ser=\"http://kabul.ptt.gov.tr\">");
                body.Append("<soapenv:Header/><soapenv:Body><ser:kabulEkle2><ser:input>");
                // The dongu element holds the package's own fields; the file name and account
                // fields sit outside it at input level.
                body.Append("<ser:dongu>");
                body.Append("<ser:aAdres>").Append(parameter.Recipient.Address).Append("</ser:aAdres>");
                // Invariant culture keeps the decimal separator a dot, so 2.5 is not written as
                // 2,5 under a Turkish culture.
                body.Append(Alan("agirlik", piece.Kg.ToString(CultureInfo.InvariantCulture)));
                body.Append(Alan("aliciAdi", parameter.Recipient.FullName));
                body.Append(Alan("aliciIlAdi", parameter.Recipient.CityName));
                body.Append(Alan("aliciIlceAdi", parameter.Recipient.DistrictName));
                body.Append(Alan("aliciSms", parameter.Recipient.MobilePhoneNumber));
                body.Append(Alan("barkodNo", barkod));
                body.Append(Alan("desi", piece.Desi.ToString(CultureInfo.InvariantCulture)));
                body.Append(Alan("musteriReferansNo", parameter.ReferenceId));
                // The null-conditionals make a missing Supplier produce empty sender elements
                // instead of an exception.
                body.Append(Alan("gondericiAdi", parameter.Supplier?.fullName));
                body.Append(Alan("gondericiAdres", parameter.Supplier?.address));
                body.Append(Alan("gondericiIlAdi", parameter.Supplier?.cityName));
                body.Append(Alan("gondericiIlceAdi", parameter.Supplier?.districtName));
                body.Append(Alan("icerik", piece.Content));
                body.Append("</ser:dongu>");
                // Joins the bill-of-lading id and the barcode with a dash, so 42 and X1 give
                // 42-X1.
                body.Append(Alan("dosyaAdi", parameter.BillOfLandingId + "-" + barkod));
                body.Append(Alan("musteriId", parameter.CargoUser.CustomerCode));
                body.Append(Alan("sifre", parameter.CargoUser.UserPassword));
                body.Append("</ser:input></ser:kabulEkle2></soapenv:Body></soapenv:Envelope>");

                var client = new RestClient(apiPath);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("SOAPAction", "kabulEkle2");
                // With ParameterType.RequestBody, RestSharp uses the parameter name as the content
                // type and sends the envelope as the raw body.
                request.AddParameter("text/xml; charset=utf-8", body.ToString(), ParameterType.RequestBody);
                var response = client.Execute(request);
                result = response.Content;
                // A non-success status or a transport failure returns the raw reply text, which
                // may hold a SOAP fault, with the reference id.
                if (response.IsSuccessful == false)
                {
                    return new ErrorDataResult<CreateBarcodeResponse>("PTT Kargo Hata Create Barkod:" + result + " Cargo Barkod " + parameter.ReferenceId);
                }

                // hataKodu 1 is the upload's success code; the message is in aciklama, and a line
                // error in the loop's own donguHataKodu/donguAciklama.
                var doc = XDocument.Parse(result);
                // Matching on LocalName ignores namespace prefixes; the first match's text is
                // returned, or null when no element has that name.
                string Oku(string ad) => doc.Descendants().Where(x => x.Name.LocalName == ad).Select(x => x.Value).FirstOrDefault();
                string hataKodu = Oku("hataKodu");
                string donguHataKodu = Oku("donguHataKodu");
                // A missing hataKodu counts as a failure because null is not "1"; donguHataKodu
                // fails the call only when it is present and not "1".
                if (hataKodu != "1" || (!string.IsNullOrEmpty(donguHataKodu) && donguHataKodu != "1"))
                {
                    // ?? falls through only on null, so an empty donguAciklama is shown as it is
                    // instead of aciklama.
                    return new ErrorDataResult<CreateBarcodeResponse>("PTT Kargo Hata Create Barkod:" + (Oku("donguAciklama") ?? Oku("aciklama") ?? result) + " Cargo Barkod " + parameter.ReferenceId);
                }

                var response1 = new CreateBarcodeResponse();
                response1.ReferenceId = parameter.ReferenceId;
                // InvoiceId carries the tracking link, not an invoice number.
                response1.InvoiceId = trackingPath + barkod;
                response1.ShipmentId = barkod;
                // The single barcode is reported as piece 1, matching the one piece sent.
                response1.Barcodes = new List<BarcodeDto> { new BarcodeDto { PieceNumber = 1, Value = barkod } };
                return new SuccessDataResult<CreateBarcodeResponse>(response1);
            }
            catch (Exception ex)
            {
                // Reached, for example, when the reply is not XML or when Recipient or CargoUser
                // is null.
                return new ErrorDataResult<CreateBarcodeResponse>(ex.ToString() + result);
            }
        }

        /// <summary>
        /// Escapes &amp;, &lt;, &gt;, quotes and apostrophes; a null value gives an empty element,
        /// so Alan("icerik", null) gives &lt;ser:icerik&gt;&lt;/ser:icerik&gt;.
        /// </summary>
        private static string Alan(string ad, string deger)
        {
            return "<ser:" + ad + ">" + SecurityElement.Escape(deger ?? string.Empty) + "</ser:" + ad + ">";
        }
    }
}
