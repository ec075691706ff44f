/*
 * Models one delivery address of a current account and implements IViewModel. Audit fields, keys
 * and ids carry Display order -1. Two read-only properties build text on every read, one joining
 * the two titles and one joining city with county.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.DeliveryAdressViewModels
{
   public class DeliveryAdressViewModel : IViewModel
    {
        [Display(Order = -1)]
        public int Id { get; set; }

        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        [Display(Order = -1)]
        public DateTime CreatedDate { get; set; }
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

        [Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }

        [Display(Order = -1)]
        public int? DeletedBy { get; set; }

        [Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }

        [Display(Order = -1)]
        public bool IsActive { get; set; }

        [DisplayName("Adres ID")]
        [Display(Order = -1)]
        public int AddressId { get; set; }

        [DisplayName("Cari Hesap ID")]
        [Display(Order = -1)]
        public int CurrentAccountId { get; set; }

        [DisplayName("Vergi/T.C. No")]
        public string TaxNumber { get; set; }


        [DisplayName("Ünvan 1")]
        [Display(Order = -1)]
        public string Title { get; set; }

        [DisplayName("Ünvan 2")]
        [Display(Order = -1)]
        public string Title2 { get; set; }

        /// <summary>
        /// Returns Title alone when Title2 is null or empty, and otherwise Title, a space and
        /// Title2, so "Acme" and "Ltd" give "Acme Ltd". A null Title with a set Title2 gives a
        /// leading space, as in " Ltd".
        /// </summary>
        [DisplayName("Ünvan")]
        public string Unvan
        {
            get
            {
                string x=string.Empty;
                if (string.IsNullOrEmpty(Title2))
                {
                    x = Title;
                }
                else
                {
                    x = Title + " " + Title2;
                }
                return x;
            }
        }

        [DisplayName("Adres Adı")]
        public string Code { get; set; }

        [DisplayName("İl Id")]
        [Display(Order = -1)]
        public int CityId { get; set; }

        [DisplayName("İl")]
        public string CityName { get; set; }

        [DisplayName("İlçe Id")]
        [Display(Order = -1)]
        public int CountyId { get; set; }

        [DisplayName("İlçe")]
        public string CountyName { get; set; }

        /// <summary>
        /// Returns CityName alone when CountyName is null or empty, and otherwise CityName, a comma
        /// and CountyName with no space, so "Ankara" and "Çankaya" give "Ankara,Çankaya".
        /// </summary>
        [DisplayName("Adres İl İlçe")]
        public string AdresIlIlce
        {
            get
            {
                string x = string.Empty;
                if (string.IsNullOrEmpty(CountyName))
                {
                    x = CityName;
                }
                else
                {
                    x = CityName + "," + CountyName;
                }
                return x;
            }
        }

        [DisplayName("Adres")]
        public string Description { get; set; }

        [DisplayName("Posta Kodu")]
        public string PostCode { get; set; }

        [DisplayName("Adres Teslim Kodu")]
        public string DeliveryDescription { get; set; }

        [DisplayName("Aktül Location Code")]
        public string InteriorDoorNumber { get; set; }
    }
}
