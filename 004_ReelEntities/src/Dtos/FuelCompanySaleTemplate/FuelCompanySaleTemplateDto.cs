/*
 * Holds one fuel company sale template as a flat row. It has audit fields, integer ids that tie
 * the template to a fuel company, a city, a county and a company product, and text columns for the
 * template name, company, fuel, city and county. DisplayName attributes give each property its
 * caption. The id and audit properties also share Display Order -1, which sets them apart from the
 * text columns for anything that reads DisplayAttribute.Order.
 */
using System;
using System.ComponentModel;

namespace Reel.Entities.Dtos.FuelCompanySaleTemplate
{
    public class FuelCompanySaleTemplateDto
    {

        #region Audit
        [DisplayName("Id")]
        public int Id { get; set; }
        [DisplayName("Oluşturan Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is the only date here with a DisplayFormat: two-digit day, two-digit month
        /// and four-digit year separated by dots, then 24-hour hours and minutes. LastModifiedDate
        /// and DeletedDate are left to the consumer's default format.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int? LastModifiedBy { get; set; }
        [DisplayName("Güncelleme Tarihi")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }
        [DisplayName("Silen Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int? DeletedBy { get; set; }
        [DisplayName("Silinme Tarihi")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }
        [DisplayName("Aktif")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public bool IsActive { get; set; }


		#endregion

		[DisplayName("Yakıt Firması ID")]
		[System.ComponentModel.DataAnnotations.Display(Order = -1)]
		public int FuelCompanyId { get; set; }

		/// <summary>
		/// CityId and CountyId have no DisplayName, so PropertyDescriptor.DisplayName falls back to
		/// the property name for them. The string columns below are not linked to these ids by any
		/// code here, so whoever fills the DTO must keep both sides consistent.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Order = -1)]
		public int CityId { get; set; }

        [DisplayName("Şablon Adı")]
        public string TemplateName { get; set; }

        [DisplayName("Yakit Firması")]
		public string YakitFirması { get; set; }

        [DisplayName("Yakit")]
		public string Yakit { get; set; }

		[DisplayName("İl")]
		public string İl { get; set; }

		[System.ComponentModel.DataAnnotations.Display(Order = -1)]
		public int CountyId { get; set; }

		[DisplayName("İlçe")]
		public string İlce { get; set; }

		[DisplayName("Yakıt Şirket Ürünü Id")]
		[System.ComponentModel.DataAnnotations.Display(Order = -1)]
		public int FuelCompanyProductId { get; set; }
    }
}
