/*
 * One numbered line of a vehicle request, pointing at an order.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSVehicleRequestDetails table (DalleDex.ADO.TMSVehicleRequestDetails).
    /// </summary>
    public class TMSVehicleRequestDetail : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int TMSOrderId { get; set; }
        /// <summary>
        /// RowNo is an int here, unlike the byte RowNo of the despatch document details, so no 255
        /// cap applies.
        /// </summary>
        public int RowNo { get; set; }
    }
}
