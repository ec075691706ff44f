/*
 * Carries reference delivery addresses as an add wrapper around the entity and a grid view model.
 * The view model pairs hidden key columns with the visible caption columns beside them, such as a
 * creator id next to its user name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels
{
    public class ReferenceDeliveryAdressAddViewModel : IViewModel
    {
        public ReferenceDeliveryAdressAddViewModel()
        {
            // Created up front so the nested entity is never null right after construction.
            ReferenceDeliveryAdress = new ReferenceDeliveryAdress();
        }
        public ReferenceDeliveryAdress ReferenceDeliveryAdress { get; set; }
    }
    public class ReferenceDeliveryAdressViewModel : IViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }

        /// <summary>
        /// The int key stays hidden, while CreatedByUserName carries the text shown for the same
        /// user.
        /// </summary>
        [DisplayName("CreatedBy")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        public string CreatedByUserName { get; set; }

        /// <summary>
        /// This is the only property here marked Editable(false), and it is shown day first on a
        /// 24-hour clock to the minute.
        /// </summary>
        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }


        [DisplayName("LastModifiedBy")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }



        [DisplayName("LastModifiedDate")]
        [Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }



        [DisplayName("DeletedBy")]
        [Display(Order = -1)]
        public int? DeletedBy { get; set; }



        [DisplayName("DeletedDate")]
        [Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }



        [DisplayName("IsActive")]
        [Display(Order = -1)]
        public bool IsActive { get; set; }



        /// <summary>
        /// Both the account key and its title are hidden, and the visible account column is
        /// DeliveryCurrentAccountTitle, which belongs to the delivery side.
        /// </summary>
        [DisplayName("CurrentAccountId")]
        [Display(Order = -1)]
        public int CurrentAccountId { get; set; }

        [DisplayName("Müşteri")]
        [Display(Order = -1)]
        public string CurrentAccountTitle { get; set; }

        [DisplayName("DeliveryAdressId")]
        [Display(Order = -1)]
        public int DeliveryAdressId { get; set; }

        /// <summary>
        /// ReferenceId is a string code, separate from the int DeliveryAdressId key above.
        /// </summary>
        [DisplayName("Referans Adres Kodu")]
        public string ReferenceId { get; set; }

        [DisplayName("Teslim Firması")]
        public string DeliveryCurrentAccountTitle { get; set; }

        [DisplayName("Teslim Noktası")]
        public string DeliveryAdressCode { get; set; }

        [DisplayName("İl")]
        public string CityName { get; set; }

        [DisplayName("İlçe")]
        public string CountyName { get; set; }
    }
}
