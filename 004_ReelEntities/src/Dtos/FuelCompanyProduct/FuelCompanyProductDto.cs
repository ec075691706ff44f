/*
 * Display row for a fuel company product with full audit data: creating, modifying and deleting
 * users and dates plus an active flag, then the company key, company name and fuel type name.
 * Every property except the last two carries Order = -1, and FuelCompanyId is also marked not
 * editable.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.FuelCompanyProduct
{
    public class FuelCompanyProductDto
    {
        [DisplayName("Id")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }


        /// <summary>
        /// Only CreatedDate carries a date format; the modification and deletion dates have no
        /// format of their own.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }


        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

        [DisplayName("Güncelleme Tarihi")]
        [Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// DeletedBy and DeletedDate are nullable, so a row that was never deleted leaves both
        /// null.
        /// </summary>
        [DisplayName("Silen Kullanıcı")]
        [Display(Order = -1)]
        public int? DeletedBy { get; set; }

        [DisplayName("Silinme Tarihi")]
        [Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }

        [DisplayName("Aktif")]
        [Display(Order = -1)]
        public bool IsActive { get; set; }

        [Description("int")]
        [Display(Order = -1)]
        [Editable(false)]
        public int FuelCompanyId { get; set; }

        [DisplayName("Yakıt Firması")]
        public string YakitFirması { get; set; }

        [DisplayName("Yakıt Türü Adı")]
        public string FuelTypeName { get; set; }


    }
}
