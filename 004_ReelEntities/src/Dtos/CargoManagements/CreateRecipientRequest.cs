/*
 * Holds recipient data to create: name, address, phone numbers, email and tax details. It travels
 * with a login token that the constructor creates empty.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
        /// <summary>
        /// Alıcı Bilgileri Oluşturma Servisi
        /// Kargo hareketlerinde kullanılan alıcı bilgilerini oluşturmak için kullanılır
        /// </summary>
    public class CreateRecipientRequest
    {
        public CreateRecipientRequest()
        {
            Token = new LoginModelResponse();
        }

        public LoginModelResponse Token { get; set; }

        /// <summary>
        /// CustomerId and RefCustomerId are strings. CityCode and DistrictCode are ints that stay 0
        /// when unset, alongside their name strings.
        /// </summary>
        public string CustomerId { get; set; }

        public string RefCustomerId { get; set; }

        public string CityName { get; set; }

        public string DistrictName { get; set; }

        public int CityCode { get; set; }

        public int DistrictCode { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// The property is spelled BussinessPhoneNumber, and any code that refers to it must use
        /// that exact spelling.
        /// </summary>
        public string BussinessPhoneNumber { get; set; }

        public string Email { get; set; }

        public string TaxOffice { get; set; }

        public string TaxNumber { get; set; }

        public string FullName { get; set; }

        public string HomePhoneNumber { get; set; }

        public string MobilePhoneNumber { get; set; }
    }
}
