/*
 * Looks up a taxpayer by identity number through an HTTP JSON service, authenticating with a
 * client token header, and wraps the outcome in a data result.
 */
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Entities.Dtos;
using Reel.Infrastructure.TaxPayers.Dtos;

namespace Reel.Infrastructure.TaxPayers.Services
{
    public class TaxPayerService : ITaxPayerService
    {
        /// <summary>
        /// Creates a new HttpClient for each call and blocks on the async calls with .Result. The
        /// body is deserialized before the status is checked. The call fails when the status is not
        /// a success code or when any Errors list is present, even an empty one. Otherwise it
        /// returns the deserialized result, which may be null.
        /// </summary>
        public Core.Utilities.Results.IDataResult<GetTaxPayerDto> GetByIdentityNo(string token, string identityNo)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                client.DefaultRequestHeaders.Add("X-Client-Token", token);
                var address = "https://taxpayerdata.mikro.com.tr/taxpayers";
                // identityNo is inserted into the path as given, and queryLastData=false is sent
                // on every request.
                var addressIdentityNo = address + "/" + identityNo + "?queryLastData=false";
                using (var message = client.GetAsync(addressIdentityNo).Result)
                {
                    string responseBody = message.Content.ReadAsStringAsync().Result;
                    var taxPayerOutputResponse = JsonConvert.DeserializeObject<TaxPayerOutputResponse<GetTaxPayerDto>>(responseBody);

                    if (!message.IsSuccessStatusCode || taxPayerOutputResponse.Errors != null)
                    {
                        return new Reel.Core.Utilities.Results.ErrorDataResult<GetTaxPayerDto>("Kimlik Bilgisi Bulunamadı!");
                    }
                    return new Reel.Core.Utilities.Results.SuccessDataResult<GetTaxPayerDto>(taxPayerOutputResponse.result);
                }
            }
        }
    }
}
