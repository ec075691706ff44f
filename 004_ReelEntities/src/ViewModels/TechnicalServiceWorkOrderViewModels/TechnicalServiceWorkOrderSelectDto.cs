using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    /// <summary>
    /// Read model for one service work order, with names already resolved for display. Audit users
    /// arrive here as text instead of ids.
    /// </summary>
    public class TechnicalServiceWorkOrderSelectDto
    {
        public TechnicalServiceWorkOrderSelectDto()
        {
            // Starts as an empty list, so an order without lines shows no rows and never fails on
            // null.
            Details = new List<ListDetailDto>();
        }
        /// <summary>
        /// Key of the work order. The audit and status members below use the display shapes, while
        /// the upsert model keeps ids and raw bytes.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Kaydı Yapan Kullanıcı
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Kaydın Yapıldığı Tarih
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Değişiklik Yapan Kullanıcı
        /// </summary>
        public string LastModifiedBy { get; set; }

        /// <summary>
        /// Değişiklik Tarihi
        /// </summary>
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Servis Belge Numarası
        /// </summary>
        public string WorkOrderNo { get; set; }

        /// <summary>
        /// Servis Belge Tarihi
        /// </summary>
        public DateTime WorkOrderDate { get; set; }

        /// <summary>
        /// Servis Belge Durumu
        /// </summary>
        public TechnicalServiceStatuTypes? WorkOrderStatuType { get; set; }

        /// <summary>
        /// Gönderen Müşteri Id
        /// </summary>
        public int SenderConsumerId { get; set; }

        /// <summary>
        /// Gönderen Müşteri Adı
        /// </summary>
        public string SenderConsumerTitle { get; set; }

        /// <summary>
        /// Gönderen Müşteri Adres Id
        /// </summary>
        public int SenderConsumerAddressId { get; set; }

        /// <summary>
        /// Gönderen Müşteri Adres
        /// </summary>
        public string SenderConsumerAddress { get; set; }

        /// <summary>
        /// Gönderen Müşteri Şehir Id
        /// </summary>
        public int? SenderConsumerCityId { get; set; }

        /// <summary>
        /// Gönderen Müşteri Şehir Adı
        /// </summary>
        public string SenderConsumerCityName { get; set; }

        /// <summary>
        /// Gönderen Müşteri İlçe Id
        /// </summary>
        public int? SenderConsumerCountyId { get; set; }

        /// <summary>
        /// Gönderen Müşteri İlçe Adı
        /// </summary>
        public string SenderConsumerCountyName { get; set; }

        /// <summary>
        /// Gönderen Müşteri Cep Telefonu
        /// </summary>
        public string SenderConsumerMobileNumber { get; set; }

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
        /// Kargo Edilen Müşteri Adı
        /// </summary>
        public string DeliveryConsumerTitle { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri Cep Telefonu
        /// </summary>
        public string DeliveryConsumerMobileNumber { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri Cari Adresi
        /// </summary>
        public string DeliveryConsumerAddress { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri İli
        /// </summary>
        public string DeliveryConsumerCityName { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri İlçesi
        /// </summary>
        public string DeliveryConsumerCountyName { get; set; }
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
        /// Gelen Kargo Firması
        /// </summary>
        public CargoCompanyTypes? IncomingCargoCompanyType { get; set; }
        /// <summary>
        /// Gelen Kargo Takip Numarası
        /// </summary>
        public string IncomingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Gelen Kargo Ödeme Tipi
        /// </summary>
        public CargoPaymentTypes? IncomingCargoPaymentType { get; set; }
        /// <summary>
        /// Giden Kargo Firması
        /// </summary>
        public CargoCompanyTypes? OutgoingCargoCompanyType { get; set; }
        /// <summary>
        /// Giden Kargo Takip Numarası
        /// </summary>
        public string OutgoingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Giden Kargo Ödeme Tipi
        /// </summary>
        public CargoPaymentTypes? OutgoingCargoPaymentType { get; set; }
        /// <summary>
        /// Hangi Entegrasyondan Geldiğini Bulmak İçin
        /// </summary>
        public TechnicalServiceIntegrationTypes IntegrationType { get; set; }
        /// <summary>
        /// Servis Fiş Detay Listesi
        /// </summary>
        public List<ListDetailDto> Details { get; set; }
    }
}
