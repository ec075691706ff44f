/*
 * One order header as shown in lists, with names joined in next to the ids, plus the despatch and
 * vehicle request fields, and holding its lines as TMSOrderLineListDto. GetAll with a parameter
 * builds it from flat view rows. GetTMSOrdersByStatu and GetTMSOrders deserialize it from a
 * procedure's table and then add its lines one at a time.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderListDto : IDto
    {
        public int TMSOrderId { get; set; }
        public int OrderCreatedBy { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public int CurrentAccountId { get; set; }
        public string CurrentAccountTitle { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int ServiceId { get; set; }
        public string ServiceName { get; set; }
        public string SubServiceName { get; set; }
        public int VehicleTypeId { get; set; }
        public string VehicleTypeName { get; set; }
        public string VehicleWorkingName { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime? PickupDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string DocumentNo { get; set; }
        public byte OrderStatu { get; set; }
        public decimal PolicyValue { get; set; }
        public string Description { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public bool? IsPrint { get; set; }
        public string TMSVehicleRequestDocumentNo { get; set; }

        public string TMSDespatchDocumentNo { get; set; }
        public DateTime? TMSDespatchDate { get; set; }
        public int? TMSDespatchCreatedBy { get; set; }
        public DateTime? TMSDespatchCreatedDate { get; set; }
        /// <summary>
        /// Filled from the view's PrintedDate column by GetAll with a parameter.
        /// </summary>
        public DateTime? TMSDespatchVehicleDate { get; set; }
        /// <summary>
        /// The latest delivery time across all of the order's view rows.
        /// </summary>
        public DateTime? TMSDespatchDeliveryTime { get; set; }
        public string TMSDespatchPrintedBy { get; set; }
        public DateTime? TMSDespatchArrivalTime { get; set; }

        public int? OrderClosingReasonId { get; set; }
        public string OrderClosingReasonName { get; set; }
        public int? OrderClosedBy { get; set; }
        public DateTime? OrderClosedDate { get; set; }
        /// <summary>
        /// GetAll with a parameter assigns a fresh list here. The other two reads add lines to
        /// whatever list deserialization produced.
        /// </summary>
        public List<TMSOrderLineListDto> TMSOrderLines { get; set; }

    }
}
