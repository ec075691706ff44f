using Reel.Core.Entities;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using System;
using System.Collections.Generic;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    /// <summary>
    /// Write model for creating or updating a work order. Enums travel as raw bytes here, so a
    /// value must match an enum member when it is read back.
    /// </summary>
    public class TechnicalServiceWorkOrderUpsertDto
    {
        public TechnicalServiceWorkOrderUpsertDto()
        {
            // Starts empty, so an order with no lines posts an empty list instead of null.
            Details = new List<ListDetailDto>();
        }
        /// <summary>
        /// Key of the work order; the shown code does not say how an insert is told apart from an
        /// update.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Audit users travel as ids here, while the display models carry them as text.
        /// </summary>
        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public int? LastModifiedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public int? DeletedBy { get; set; }

        public DateTime? DeletedDate { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Required customer id; the city and county ids below are nullable and may be left blank.
        /// </summary>
        public int SenderConsumerId { get; set; }
        /// <summary>
        /// Gönderen Müşteri Cari Adres Id
        /// </summary>
        public int SenderConsumerAddressId { get; set; }
        /// <summary>
        /// Gönderen Müşteri İl Id
        /// </summary>
        public int? SenderConsumerCityId { get; set; }

        /// <summary>
        /// Gönderen Müşteri İlçe Id
        /// </summary>
        public int? SenderConsumerCountyId { get; set; }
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
        public int? DeliveryConsumerCityId { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri İlçe Id
        /// </summary>
        public int? DeliveryConsumerCountyId { get; set; }
        /// <summary>
        /// Teknik Servis İşlemleri. Servis Belge Numarası (WorkOrderNo Alanı İçin)
        /// </summary>
        public string WorkOrderNo { get; set; }


        /// <summary>
        /// tarih.
        /// </summary>
        public DateTime WorkOrderDate { get; set; }


        /// <summary>
        /// Raw byte form of the status type; unlike the read models, it cannot be null, so a
        /// missing status is sent as 0.
        /// </summary>
        public byte WorkOrderStatuType { get; set; }

        /// <summary>
        /// Teslim Tarih
        /// </summary>
        public DateTime? DeliveryDateTime { get; set; }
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
        public byte? IncomingCargoPaymentType { get; set; }
        /// <summary>
        /// Giden Kargo Firma Tipi
        /// </summary>
        public byte? OutgoingCargoCompanyType { get; set; }
        /// <summary>
        /// Giden Kargo Takip Numarası
        /// </summary>
        public string OutgoingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Giden Kargo Ödeme Tipi
        /// </summary>
        public byte? OutgoingCargoPaymentType { get; set; }
        /// <summary>
        /// Hangi Entegrasyondan Geldiğini Bulmak İçin
        /// </summary>
        public byte IntegrationType { get; set; }
        /// <summary>
        /// Detay Listesi
        /// </summary>
        public List<ListDetailDto> Details { get; set; }
    }
}
