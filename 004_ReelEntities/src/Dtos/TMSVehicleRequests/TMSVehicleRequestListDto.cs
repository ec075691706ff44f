/*
 * Groups one vehicle request with the orders it carries and shows them as a single grid row. Only
 * Id, IsSelect, FleetService, VehicleTypeId, VehicleTypeName, DocumentNo, Priority,
 * VehicleRequestStatu and TMSOrders are settable. Every other column is a read-only getter
 * computed from TMSOrders on each read. Header and pickup columns come from the first order and
 * delivery columns from the last, while NoktaSayisi counts the orders and TotalWeight sums them.
 * The order of the list therefore decides which order supplies which column.
 */
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestListDto
    {
        /// <summary>
        /// An empty list keeps Count and Sum working, but the FirstOrDefault and LastOrDefault
        /// getters still need at least one order.
        /// </summary>
        public TMSVehicleRequestListDto()
        {
            this.TMSOrders = new List<TMSOrderViewDto>();
        }

        /// <summary>
        /// Unlike every other captioned member, it carries no Editable(false).
        /// </summary>
        [DisplayName("Seç")]
        public bool IsSelect { get; set; }
        /// <summary>
        /// The caption shows this key is the vehicle request id; FleetService and VehicleTypeId
        /// carry the same Display(Order = -1) hint.
        /// </summary>
        [DisplayName("TMSVehicleRequestId")]
        [Display(Order = -1), Editable(false)]
        public int Id { get; set; }
        /// <summary>
        /// FirstOrDefault returns null on an empty list and the member access then throws
        /// NullReferenceException. TMSOrders must therefore hold at least one order before this or
        /// any first- or last-order column is read.
        /// </summary>
        [DisplayName("Müşteri Adı")]
        [Editable(false)]
        public string CustomerFullTitle
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().CustomerFullTitle;
            }
        }
        [Display(Order = -1), Editable(false)]
        [DisplayName("FleetService")]
        public bool FleetService { get; set; }

        [DisplayName("Hizmet Tipi")]
        [Editable(false)]
        public string ServiceName
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().ServiceName;
            }
        }

        [DisplayName("Alt Hizmet Tipi")]
        [Editable(false)]
        public string SubServiceName
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().SubServiceName;
            }
        }

        [DisplayName("Proje Adı")]
        [Editable(false)]
        public string ProjectName
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().ProjectName;
            }
        }
        [Display(Order = -1), Editable(false)]
        [DisplayName("VehicleTypeId")]
        public int VehicleTypeId { get; set; }
        [DisplayName("Araç Tipi")]
        [Editable(false)]
        public string VehicleTypeName { get; set; }
        /// <summary>
        /// Order date, order number and pickup date all come from the first order, even when later
        /// orders differ.
        /// </summary>
        [DisplayName("Sipariş Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime OrderDate
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().OrderDate;
            }
        }
        [DisplayName("Sipariş Numarası")]
        [Editable(false)]
        public string OrderDocumentNo
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().OrderDocumentNo;
            }
        }

        [DisplayName("Yükleme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime PickupDate
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().PickupDate;
            }
        }
        [DisplayName("Teslim Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime DeliveryDate
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().DeliveryDate;
            }
        }
        /// <summary>
        /// Counts orders, not distinct addresses: three orders give 3 even if two share a delivery
        /// point, and an empty list gives 0.
        /// </summary>
        [DisplayName("Nokta Sayısı")]
        [Editable(false)]
        public int NoktaSayisi { get { return this.TMSOrders.Count; } }
        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().PickupAddressCode;
            }
        }
        [DisplayName("Yükleme İli")]
        [Editable(false)]
        public string PickupCityName
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().PickupCityName;
            }
        }

        [DisplayName("Yükleme İlçesi")]
        [Editable(false)]
        public string PickupCountyName
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().PickupCountyName;
            }
        }
        /// <summary>
        /// Built from this class's own getters, so both parts trace back to the first order; a null
        /// county gives a value ending in a comma.
        /// </summary>
        [DisplayName("Yükleme Yeri")]
        [Editable(false)]
        public string PickupCityCountyName
        {
            get
            {
                return this.PickupCityName + "," + this.PickupCountyName;
            }
        }

        /// <summary>
        /// Delivery columns read the last order, so with orders A, B and C in that order, C
        /// supplies the delivery point. With a single order, pickup and delivery come from the same
        /// entry.
        /// </summary>
        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode
        {
            get
            {
                return this.TMSOrders.LastOrDefault().DeliveryAddressCode;
            }
        }
        [DisplayName("Teslim İli")]
        [Editable(false)]
        public string DeliveryCityName
        {
            get
            {
                return this.TMSOrders.LastOrDefault().DeliveryCityName;
            }
        }
        [DisplayName("Teslim İlçesi")]
        [Editable(false)]

        public string DeliveryCountyName
        {
            get
            {
                return this.TMSOrders.LastOrDefault().DeliveryCountyName;
            }
        }
        /// <summary>
        /// Combines the two last-order getters above with a comma and no space.
        /// </summary>
        [DisplayName("Teslim Yeri")]
        [Editable(false)]
        public string DeliveryCityCountyName
        {
            get
            {
                return this.DeliveryCityName + "," + this.DeliveryCountyName;
            }
        }
        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]
        public string CustomerOrderNumber
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().CustomerOrderNumber;
            }
        }
        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        public string CustomerDocumentNumber
        {
            get
            {
                return this.TMSOrders.FirstOrDefault().CustomerDocumentNumber;
            }
        }
        [DisplayName("Pozisyon No")]
        [Editable(false)]
        public string DocumentNo { get; set; }
        [DisplayName("Öncelik")]
        [Editable(false)]
        public PriorityTypes Priority { get; set; }
        [DisplayName("Durumu")]
        [Editable(false)]
        public TMSVehicleRequestStatus VehicleRequestStatu { get; set; }
        /// <summary>
        /// Sums TotalWeight over every order and gives 0 for an empty list. Orders weighing 1200.5,
        /// 300 and 0 total 1500.5, which N2 shows with two decimals.
        /// </summary>
        [DisplayName("Toplam KG")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TotalWeight
        {
            get
            {
                return this.TMSOrders.Sum(x => x.TotalWeight);
            }
        }

        /// <summary>
        /// Source for every computed column above; nothing is cached, so replacing the list changes
        /// them on the next read.
        /// </summary>
        public List<TMSOrderViewDto> TMSOrders { get; set; }
    }
}
