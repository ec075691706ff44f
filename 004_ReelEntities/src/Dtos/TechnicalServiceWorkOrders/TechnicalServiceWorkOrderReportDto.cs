/*
 * Flat report row that puts a technical service work order header and the fields of one detail
 * line in a single object. It holds audit fields, order number, status and date, sender and
 * delivery customer blocks, the delivery date and description, incoming and outgoing cargo
 * details, and the integration type. Then come the same detail fields as ListDetailDto. Every
 * property is Editable(false). TechnicalServiceWorkOrderReportParameterDto supplies the start and
 * end date for the report.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TechnicalServiceWorkOrders
{
    public class TechnicalServiceWorkOrderReportDto
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }


        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate is a plain DateTime, so it always holds a value and defaults to
        /// DateTime.MinValue, while LastModifiedDate is nullable and can be null.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [Editable(false)]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Editable(false)]
        public string LastModifiedBy { get; set; }

        [DisplayName("Güncellenme Tarihi")]
        [Editable(false)]
        public DateTime? LastModifiedDate { get; set; }



        [DisplayName("Servis Fiş No")]
        [Editable(false)]
        public string WorkOrderNo { get; set; }

        /// <summary>
        /// As a nullable enum, null is kept distinct from every TechnicalServiceStatuTypes member,
        /// including any whose value is zero.
        /// </summary>
        [DisplayName("İşlem Durumu")]
        [Editable(false)]
        public TechnicalServiceStatuTypes? WorkOrderStatuType { get; set; }

        /// <summary>
        /// No DisplayFormat is set on this DateTime, unlike the date columns of
        /// TMSDespatchDateChangesListViewDto.
        /// </summary>
        [DisplayName("Servis Fiş Tarihi")]
        [Editable(false)]
        public DateTime WorkOrderDate { get; set; }

        /// <summary>
        /// The sender block has five strings for title, mobile number, address, city and county,
        /// and the Delivery block below mirrors it with the same suffixes.
        /// </summary>
        [DisplayName("Gönderen Müşteri")]
        [Editable(false)]
        public string SenderConsumerTitle { get; set; }

        [DisplayName("Gönderen Müşteri Cep Telefonu")]
        [Editable(false)]
        public string SenderConsumerMobileNumber { get; set; }

        [DisplayName("Gönderen Müşteri Adresi")]
        [Editable(false)]
        public string SenderConsumerAddress { get; set; }

        [DisplayName("Gönderen Müşteri İli")]
        [Editable(false)]
        public string SenderConsumerCityName { get; set; }

        [DisplayName("Gönderen Müşteri İlçesi")]
        [Editable(false)]
        public string SenderConsumerCountyName { get; set; }



        [DisplayName("Kargo Edilen Müşteri")]
        [Editable(false)]
        public string DeliveryConsumerTitle { get; set; }

        [DisplayName("Kargo Edilen Müşteri Cep Telefonu")]
        [Editable(false)]
        public string DeliveryConsumerMobileNumber { get; set; }

        [DisplayName("Kargo Edilen Müşteri Adresi")]
        [Editable(false)]
        public string DeliveryConsumerAddress { get; set; }

        [DisplayName("Kargo Edilen Müşteri İli")]
        [Editable(false)]
        public string DeliveryConsumerCityName { get; set; }

        [DisplayName("Kargo Edilen Müşteri İlçesi")]
        [Editable(false)]
        public string DeliveryConsumerCountyName { get; set; }



        /// <summary>
        /// DeliveryDateTime is nullable, so a row without this date carries null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DisplayName("Teslim Tarihi")]
        [Editable(false)]
        public DateTime? DeliveryDateTime { get; set; }

        [DisplayName("Açıklama")]
        [Editable(false)]
        public string Description { get; set; }



        /// <summary>
        /// Incoming and outgoing cargo each use a nullable company type, a nullable payment type
        /// and a string tracking number.
        /// </summary>
        [DisplayName("Gelen Kargo Firması")]
        [Editable(false)]
        public CargoCompanyTypes? IncomingCargoCompanyType { get; set; }

        [DisplayName("Gelen Kargo Ödeme Tipi")]
        [Editable(false)]
        public CargoPaymentTypes? IncomingCargoPaymentType { get; set; }

        [DisplayName("Gelen Kargo No")]
        [Editable(false)]
        public string IncomingCargoTrackingNumber { get; set; }



        [DisplayName("Giden Kargo Firması")]
        [Editable(false)]
        public CargoCompanyTypes? OutgoingCargoCompanyType { get; set; }

        [DisplayName("Giden Kargo Ödeme Tipi")]
        [Editable(false)]
        public CargoPaymentTypes? OutgoingCargoPaymentType { get; set; }

        [DisplayName("Giden Kargo No")]
        [Editable(false)]
        public string OutgoingCargoTrackingNumber { get; set; }




        /// <summary>
        /// Unlike the cargo enums, this one is not nullable, so an unset IntegrationType reads as
        /// the enum's zero value.
        /// </summary>
        [DisplayName("Entegrasyon")]
        [Editable(false)]
        public TechnicalServiceIntegrationTypes IntegrationType { get; set; }



        /// <summary>
        /// From here to ChangeStockCode the members match ListDetailDto in name, type and
        /// attributes, so renaming or retyping one of them leaves the two types out of step.
        /// </summary>
        [DisplayName("Stok Kodu")]
        [Editable(false)]
        public string StockCode { get; set; }


        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StockName { get; set; }


        [DisplayName("Marka")]
        [Editable(false)]
        public string StockBrand { get; set; }


        [DisplayName("Miktar")]
        [Editable(false)]
        public Decimal Quantity { get; set; }

        [DisplayName("Servis Tipi")]
        [Editable(false)]
        public TechnicalServiceTypes ServiceTypeId { get; set; }


        [DisplayName("Garanti")]
        [Editable(false)]
        public YesNoTypes GuaranteeType { get; set; }


        [DisplayName("Seri No")]
        [Editable(false)]
        public string SerialNumber { get; set; }


        [DisplayName("Arıza Tanımı")]
        [Editable(false)]
        public string BreakNote { get; set; }


        [DisplayName("Tamir Eden Personel Kodu")]
        [Display(Order = -1)]
        [Editable(false)]
        public string RepairPersonel { get; set; }


        [DisplayName("Tamir Eden Personel")]
        [Editable(false)]
        public string RepairPersonelName { get; set; }


        [DisplayName("Tamir Notu")]
        [Editable(false)]
        public string RepairNote { get; set; }

        [DisplayName("Değişen Stok Kodu")]
        [Display(Order = -1)]
        [Editable(false)]
        public string ChangeStockCode { get; set; }


    }




    /// <summary>
    /// Date range for the report. Nothing here requires StartDate to come before EndDate.
    /// </summary>
    public class TechnicalServiceWorkOrderReportParameterDto
    {


        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }

}
