/*
 * Models a vehicle request detail record as a GenerateTables subclass whose columns are
 * Description-tagged properties, and ToEntityModel copies all eleven of them into a new Reel
 * TMSVehicleRequestDetail.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSVehicleRequestDetails : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Maps the argument rather than this, and returns null for a null argument.
        /// </summary>
        public TMSVehicleRequestDetail ToEntityModel(TMSVehicleRequestDetails entity)
        {
            if (entity == null) return null;
            return new TMSVehicleRequestDetail
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSVehicleRequestId=entity.TMSVehicleRequestId,
                TMSOrderId=entity.TMSOrderId,
                RowNo=entity.RowNo,
            };
        }
        /// <summary>
        /// Unlike most record classes here, create defaults to false, so callers may pass only the
        /// SqlCommand.
        /// </summary>
        public TMSVehicleRequestDetails(SqlCommand km, Boolean create = false) : base(km,create)
        {
        }
        /// <summary>
        /// Id alone carries the int* tag.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public Boolean IsActive { get; set; }
        /// <summary>
        /// TMSVehicleRequestId and TMSOrderId are both required ints that hold 0 until set, and
        /// this class holds no check that either id exists.
        /// </summary>
        [Description("int")]
        public int TMSVehicleRequestId { get; set; }
        [Description("int")]
        public int TMSOrderId { get; set; }
        [Description("int")]
        public int RowNo { get; set; }
    }
}
