/*
 * Defines the service carriers: two grid lookup rows, an add wrapper around the Service entity,
 * and a view model whose audit columns are hidden by the negative Order marker. None of these
 * classes uses the Editable attribute.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.ServiceViewModels
{
    /// <summary>
    /// Matches ServiceGridLookupViewModel except that Id is hidden and a Sec boolean column is
    /// added.
    /// </summary>
    public class ServiceGridLookupViewModelList
    {
        [DisplayName("Id")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Hizmet Kodu")]
        public string Code { get; set; }

        [DisplayName("Hizmet Adı")]
        public string Name { get; set; }

        [DisplayName("Seç")]
        public bool Sec { get; set; }
    }
    public class ServiceAddViewModel : IViewModel
    {
        public ServiceAddViewModel()
        {
            // Gives the form a Service instance to bind into as soon as the wrapper exists.
            Service = new Service();
        }
        public Service Service { get; set; }
    }
    public class ServiceGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Hizmet Kodu")]
        public string Code { get; set; }

        [DisplayName("Hizmet Adı")]
        public string Name { get; set; }
    }
    public class ServiceViewModel : IViewModel

    {
        /// <summary>
        /// Id, Code, Name and the two ERP codes are the only columns without the negative Order
        /// marker.
        /// </summary>
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Unlike the minute-level formats elsewhere in these models, the three dates here include
        /// seconds, so a time shows as 14:05:09 rather than 14:05.
        /// </summary>
        [DisplayName("Oluşturulma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
        public DateTime CreatedDate { get; set; }


        [DisplayName("Son Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }


        [DisplayName("Son Güncelleme Tarhi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
        public DateTime? LastModifiedDate { get; set; }


        [DisplayName("Silen Kullanıcı")]
        [Display(Order = -1)]
        public int? DeletedBy { get; set; }


        [DisplayName("Silinme Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
        public DateTime? DeletedDate { get; set; }


        [DisplayName("Aktif Mi?")]
        [Display(Order = -1)]
        public bool IsActive { get; set; }


        [DisplayName("Hizmet Kodu")]
        public string Code { get; set; }


        [DisplayName("Hizmet Adı")]
        public string Name { get; set; }

        [DisplayName("ERP Gelir Kodu")]
        public string ErpGelirKodu { get; set; }

        [DisplayName("ERP Gider Kodu")]
        public string ErpGiderKodu { get; set; }
    }
}
