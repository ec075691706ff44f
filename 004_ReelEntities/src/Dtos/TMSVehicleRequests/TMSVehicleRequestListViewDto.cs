/*
 * A flat row shape for listing vehicle requests. Each row pairs request columns with one detail
 * row number and the order and order line on it, plus customer, pickup, receiving and delivery
 * names, dates and city and county ids. Several of its columns share names with columns that
 * TMSVehicleRequestListDto shows, such as ServiceName, SubServiceName, OrderDate and TotalWeight.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestListViewDto
    {
        public int TMSVehicleRequestId { get; set; }
        public int VehicleTypeId { get; set; }
        public string VehicleTypeName { get; set; }
        public TMSVehicleRequestStatus VehicleRequestStatu { get; set; }
        public string DocumentNo { get; set; }
        public PriorityTypes Priority { get; set; }
        /// <summary>
        /// Rows of the same TMSVehicleRequestId repeat the request columns and differ here and in
        /// the order columns.
        /// </summary>
        public int TMSVehicleRequestDetailRowNo { get; set; }
        public int TMSOrderId { get; set; }

        public int TMSOrderLineId { get; set; }
        public bool FleetService { get; set; }
        public string ServiceName { get; set; }

        public string ProjectName { get; set; }
        public string CustomerTitle { get; set; }
        public string CustomerTitle2 { get; set; }
        /// <summary>
        /// Null parts concatenate as empty, so a missing CustomerTitle2 leaves a trailing space
        /// after the first title.
        /// </summary>
        public string CustomerFullTitle
        {
            get
            {
                return this.CustomerTitle + " " + this.CustomerTitle2;
            }
        }
        public string PickupAddressCode { get; set; }
        public string PickupCityName { get; set; }
        public string PickupCountyName { get; set; }
        /// <summary>
        /// A comma join without a space, so a null county gives text ending in ",".
        /// </summary>
        public string PickupCityCountyName
        {
            get
            {
                return this.PickupCityName + "," + this.PickupCountyName;
            }
        }
        public string ReceivingCurrentAccountTitle { get; set; }
        public string ReceivingCurrentAccountTitle2 { get; set; }
        /// <summary>
        /// Same pattern as CustomerFullTitle, with the same trailing space when the second title is
        /// missing.
        /// </summary>
        public string ReceivingCurrentAccountFullTitle
        {
            get
            {
                return this.ReceivingCurrentAccountTitle + " " + this.ReceivingCurrentAccountTitle2;
            }
        }
        public string DeliveryCurrentAccountName { get; set; }
        public string DeliveryAddressCode { get; set; }
        public string DeliveryCityName { get; set; }
        public string DeliveryCountyName { get; set; }
        /// <summary>
        /// Same comma join as PickupCityCountyName.
        /// </summary>
        public string DeliveryCityCountyName
        {
            get
            {
                return this.DeliveryCityName + "," + this.DeliveryCountyName;
            }
        }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public string ReceivingOrderNumber { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public string OrderDocumentNo { get; set; }
        public DateTime PickupDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }
        public string SubServiceName { get; set; }

        /// <summary>
        /// A per-row weight, whereas TMSVehicleRequestListDto sums TotalWeight across its orders.
        /// </summary>
        public decimal TotalWeight { get; set; }
    }
}
