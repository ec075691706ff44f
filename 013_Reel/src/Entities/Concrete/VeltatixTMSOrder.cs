/*
 * Mirrors the VeltatixTMSOrders row wrapper's columns and adds VeltatixTMSOrderLines, a list of
 * the DTO lines. Each of those lines holds its own details, so one object carries a whole import
 * from header down to detail.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Interfaces;
using Reel.Entities.Enums;
using Reel.Entities.Dtos.TMSOrders;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// An imported header entity with its lines. It has no Id property, unlike the DTO
    /// VeltatixTMSOrder.
    /// </summary>
    public class VeltatixTMSOrder:IEntity
    {       
        public int CurrentAccountId { get; set; }
        public string DocumentNo { get; set; }
        public string ReferenceNo { get; set; }
        public Nullable<int> TMSOrderId { get; set; }
        /// <summary>
        /// An int here, matching the VersionNo column of the VeltatixTMSOrders table.
        /// </summary>
        public int VersionNo { get; set; }
        public bool Cancelled { get; set; }
        public bool Hold { get; set; }
        public DateTime OperationDate { get; set; }
        public Nullable<DateTime> WaybillDate { get; set; }
        public Nullable<int> WaybillNumber { get; set; }
        public Nullable<DateTime> PickupDate { get; set; }
        public Nullable<DateTime> ArrivalDate { get; set; }
        public Nullable<DateTime> DeliveryDate { get; set; }
        public Nullable<DateTime> ConfirmationDate { get; set; }
        public Nullable<decimal> PolicyValue { get; set; }
        public Nullable<DateTime> TransferredDate { get; set; }
        /// <summary>
        /// Both link methods in AdoTMSOrderDal set this column to 1. Only VeltatixOrderUpdateV2
        /// also writes TransferredDate and clears ErrorMessage.
        /// </summary>
        public bool Transferred { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Its element type comes from the Dtos namespace, so lines keep the Id that this entity
        /// itself lacks.
        /// </summary>
        public List<VeltatixTMSOrderLine> VeltatixTMSOrderLines { get; set; }
    }
}
