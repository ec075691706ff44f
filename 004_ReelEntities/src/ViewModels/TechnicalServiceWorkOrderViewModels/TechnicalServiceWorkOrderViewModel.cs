using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    /// <summary>
    /// Flat entity-shaped copy of a work order. Its ids, dates and cargo bytes are not nullable
    /// here, unlike the upsert model.
    /// </summary>
    public class TechnicalServiceWorkOrderViewModel : IViewModel
    {
        /// <summary>
        /// Key of the work order. A null read from storage cannot be held by the fields below;
        /// mapping a null into them would need a default or would fail.
        /// </summary>
        public int Id { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public int? LastModifiedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public int? DeletedBy { get; set; }

        public DateTime? DeletedDate { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// The city, county and delivery date fields below are not nullable, so a missing value
        /// shows up as 0 or DateTime.MinValue.
        /// </summary>
        public int SenderConsumerId { get; set; }
        /// <summary>
        /// Gönderen Müşteri Cari Adres Id
        /// </summary>
        public int SenderConsumerAddressId { get; set; }
        /// <summary>
        /// Gönderen Müşteri İl Id
        /// </summary>
        public int SenderConsumerCityId { get; set; }

        /// <summary>
        /// Gönderen Müşteri İlçe Id
        /// </summary>
        public int SenderConsumerCountyId { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri Id
        /// </summary>
        public int DeliveryConsumerId { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri Cari Adres Id
        /// </summary>
        public int DeliveryConsumerAddressId { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri İl Id
        /// </summary>
        public int DeliveryConsumerCityId { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri İlçe Id
        /// </summary>
        public int DeliveryConsumerCountyId { get; set; }
        /// <summary>
        /// Teknik Servis İşlemleri. Servis Belge Numarası (WorkOrderNo Alanı İçin)
        /// </summary>
        public string WorkOrderNo { get; set; }


        /// <summary>
        /// Teknik Servis İşlemleri. Servis Belge Tarihi (WorkOrderDate Alanı İçin)
        /// </summary>
        public DateTime WorkOrderDate { get; set; }

        /// <summary>
        /// Teslim Tarih
        /// </summary>
        public DateTime DeliveryDateTime { get; set; }
        /// <summary>
        /// Evrak No
        /// </summary>
        public string DocumentNumber { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gelen Kargo Firma Tipi
        /// </summary>
        public byte IncomingCargoCompanyType { get; set; }
        /// <summary>
        /// Gelen Kargo Takip Numarası
        /// </summary>
        public string IncomingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Gelen Kargo Ödeme Tipi
        /// </summary>
        public byte IncomingCargoPaymentType { get; set; }
        /// <summary>
        /// Giden Kargo Firma Tipi
        /// </summary>
        public byte OutgoingCargoCompanyType { get; set; }
        /// <summary>
        /// Giden Kargo Takip Numarası
        /// </summary>
        public string OutgoingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Giden Kargo Ödeme Tipi
        /// </summary>
        public byte OutgoingCargoPaymentType { get; set; }
        /// <summary>
        /// Hangi Entegrasyondan Geldiğini Bulmak İçin
        /// </summary>
        public byte IntegrationType { get; set; }
    }
}
