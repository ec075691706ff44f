/*
 * Holds the import header's status flags, one line's movement and place fields, and one detail's
 * measures in a single row, so each import repeats its header values across rows.
 * AdoTMSOrderDal.GetAllVeltatixOrders produces it through Tools.tojson and Json.NET, so the
 * property names must match the procedure's column names.
 */
using System;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// One flat row per imported line and detail from reelsp_GetVeltatixTMSOrdersV2, returned to
    /// callers without regrouping.
    /// </summary>
    public class VeltatixTMSOrderListViewDto : IDto
    {
        /// <summary>
        /// The header key; all rows with the same value belong to one import.
        /// </summary>
        public int VeltatixTMSOrderId { get; set; }
        /// <summary>
        /// The line key; rows that share it belong to one imported line.
        /// </summary>
        public int VeltatixTMSOrderLineId { get; set; }

        public int CurrentAccountId { get; set; }
        /// <summary>
        /// A string here, while the VeltatixTMSOrders table stores VersionNo as an int.
        /// </summary>
        public string Versiyon { get; set; }
        public string DocumentNo { get; set; }
        public string ReferenceNo { get; set; }
        /// <summary>
        /// Read from the Transferred column, which both link methods set to 1.
        /// </summary>
        public bool Transferred { get; set; }
        /// <summary>
        /// VeltatixOrderUpdateV2 resets this column to an empty string when it links the import.
        /// </summary>
        public string ErrorMessage { get; set; }
        public bool Cancelled { get; set; }
        public bool Hold { get; set; }
        public Nullable<int> TMSOrderId { get; set; }

        public byte MovementKind { get; set; }
        public byte MovementType { get; set; }
        public byte MovementTaxType { get; set; }
        public byte MovementPayer { get; set; }
        public byte OrderType { get; set; }
        public Nullable<int> PickupCurrentAccountId { get; set; }
        public Nullable<int> PickupAddressId { get; set; }
        public Nullable<int> PickupCityId { get; set; }
        public Nullable<int> PickupCountyId { get; set; }
        public Nullable<int> ReceivingCurrentAccountId { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public Nullable<int> DeliveryCurrentAccountId { get; set; }
        public Nullable<int> DeliveryAddressId { get; set; }
        public Nullable<int> DeliveryCityId { get; set; }
        public Nullable<int> DeliveryCountyId { get; set; }
        public string WaybillNo { get; set; }
        public Nullable<DateTime> WaybillDate { get; set; }
        public Nullable<int> WaybillNumber { get; set; }
        public Nullable<decimal> PolicyValue { get; set; }

        public Nullable<decimal> Weight { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> Length { get; set; }
        public Nullable<decimal> Width { get; set; }
        public Nullable<decimal> Height { get; set; }
        public int PlasetCategoryId { get; set; }
        public Nullable<int> Plaset { get; set; }
        public byte Kind { get; set; }
        public Nullable<decimal> Volume { get; set; }
        public Nullable<decimal> Desi { get; set; }
        public Nullable<int> TMSCategoryId { get; set; }
        public Nullable<int> TMSProductId { get; set; }

        public double CheckSum { get; set; }
    }
}
