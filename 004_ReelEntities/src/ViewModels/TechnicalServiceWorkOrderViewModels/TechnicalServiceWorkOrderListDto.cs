using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    /// <summary>
    /// Grid row for the work order list. The attributes set column titles and make the columns
    /// read-only; Order -1 puts the id column ahead of the columns with the default order.
    /// </summary>
    public class TechnicalServiceWorkOrderListDto
    {
        /// <summary>
        /// The column title is the # sign.
        /// </summary>
        [Display(Order = -1)]
        [Editable(false)]
        [DisplayName("#")]
        public int Id { get; set; }

        /// <summary>
        /// Kaydı Yapan Kullanıcı
        /// </summary>
        [Editable(false)]
        [DisplayName("Oluşturan Kullanıcı")]

        public string CreatedBy { get; set; }

        /// <summary>
        /// Kaydın Yapıldığı Tarih
        /// </summary>
        [Editable(false)]
        [DisplayName("Oluşturma Tarihi")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Değişiklik Yapan Kullanıcı
        /// </summary>
        [Editable(false)]
        [DisplayName("Güncelleyen Kullanıcı")]
        public string LastModifiedBy { get; set; }

        /// <summary>
        /// Değişiklik Tarihi
        /// </summary>
        [Editable(false)]
        [DisplayName("Güncellenme Tarihi")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Teknik Servis İşlemleri. Servis Belge Numarası (WorkOrderNo Alanı İçin)
        /// </summary>
        [Editable(false)]
        [DisplayName("Servis Fiş No")]
        public string WorkOrderNo { get; set; }


        /// <summary>
        /// Servis Belge Durumu
        /// </summary>
        [Editable(false)]
        [DisplayName("İşlem Durumu")]
        public TechnicalServiceStatuTypes? WorkOrderStatuType { get; set; }


        /// <summary>
        /// Servis Belge Tarihi
        /// </summary>
        [Editable(false)]
        [DisplayName("Servis Fiş Tarihi")]
        public DateTime WorkOrderDate { get; set; }


        /// <summary>
        /// Gönderen Müşteri Adı
        /// </summary>
        [Editable(false)]
        [DisplayName("Gönderen Müşteri")]
        public string SenderConsumerTitle { get; set; }

        /// <summary>
        /// Gönderen Müşteri Cep Telefonu
        /// </summary>
        [Editable(false)]
        [DisplayName("Gönderen Müşteri Cep Telefonu")]
        public string SenderConsumerMobileNumber { get; set; }

        /// <summary>
        /// Gönderen Müşteri Cari Adresi
        /// </summary>
        [Editable(false)]
        [DisplayName("Gönderen Müşteri Adresi")]
        public string SenderConsumerAddress { get; set; }

        /// <summary>
        /// Gönderen Müşteri İli
        /// </summary>
        [Editable(false)]
        [DisplayName("Gönderen Müşteri İli")]
        public string SenderConsumerCityName { get; set; }

        /// <summary>
        /// Gönderen Müşteri İlçesi
        /// </summary>
        [Editable(false)]
        [DisplayName("Gönderen Müşteri İlçesi")]
        public string SenderConsumerCountyName { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri Adı
        /// </summary>
        [Editable(false)]
        [DisplayName("Kargo Edilen Müşteri")]
        public string DeliveryConsumerTitle { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri Cep Telefonu
        /// </summary>
        [Editable(false)]
        [DisplayName("Kargo Edilen Müşteri Cep Telefonu")]
        public string DeliveryConsumerMobileNumber { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri Cari Adresi
        /// </summary>
        [Editable(false)]
        [DisplayName("Kargo Edilen Müşteri Adresi")]
        public string DeliveryConsumerAddress { get; set; }

        /// <summary>
        /// Kargo Edilen Müşteri İli
        /// </summary>
        [Editable(false)]
        [DisplayName("Kargo Edilen Müşteri İli")]
        public string DeliveryConsumerCityName { get; set; }
        /// <summary>
        /// Kargo Edilen Müşteri İlçesi
        /// </summary>
        [Editable(false)]
        [DisplayName("Kargo Edilen Müşteri İlçesi")]
        public string DeliveryConsumerCountyName { get; set; }

        /// <summary>
        /// Teslim Tarih
        /// </summary>
        [Editable(false)]
        [DisplayName("Teslim Tarihi")]
        public DateTime? DeliveryDateTime { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gelen Kargo Firma Tipi
        /// </summary>
        [Editable(false)]
        [DisplayName("Gelen Kargo Firması")]
        public CargoCompanyTypes? IncomingCargoCompanyType { get; set; }
        /// <summary>
        /// Gelen Kargo Takip Numarası
        /// </summary>
        [Editable(false)]
        [DisplayName("Gelen Kargo No")]
        public string IncomingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Gelen Kargo Ödeme Tipi
        /// </summary>
        [Editable(false)]
        [DisplayName("Gelen Kargo Ödeme Tipi")]
        public CargoPaymentTypes? IncomingCargoPaymentType { get; set; }
        /// <summary>
        /// Giden Kargo Firma Tipi
        /// </summary>
        [Editable(false)]
        [DisplayName("Giden Kargo Firması")]
        public CargoCompanyTypes? OutgoingCargoCompanyType { get; set; }
        /// <summary>
        /// Giden Kargo Takip Numarası
        /// </summary>
        [Editable(false)]
        [DisplayName("Giden Kargo No")]
        public string OutgoingCargoTrackingNumber { get; set; }
        /// <summary>
        /// Giden Kargo Ödeme Tipi
        /// </summary>
        [Editable(false)]
        [DisplayName("Giden Kargo Ödeme Tipi")]
        public CargoPaymentTypes? OutgoingCargoPaymentType { get; set; }

        /// <summary>
        /// Hangi Entegrasyondan Geldiğini Bulmak İçin
        /// </summary>
        [Editable(false)]
        [DisplayName("Entegrasyon")]
        public TechnicalServiceIntegrationTypes IntegrationType { get; set; }
    }
}
