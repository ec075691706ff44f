/*
 * Models a vehicle planning record as a GenerateTables subclass whose properties stand for columns
 * tagged with SQL Server type names via Description. The constructor forwards the SqlCommand and
 * flag to the base class, and ToEntityModel copies all eleven properties into a new Reel
 * TMSVehiclePlanning.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSVehiclePlannings : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Reads from the parameter, not from this, and a null parameter yields null.
        /// </summary>
        public TMSVehiclePlanning ToEntityModel(TMSVehiclePlannings entity)
        {
            if (entity == null) return null;
            return new TMSVehiclePlanning
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                VehicleTypeId=entity.VehicleTypeId,
                Priority=entity.Priority,
                Statu=entity.Statu,
            };
        }
        public TMSVehiclePlannings(SqlCommand km, Boolean create) : base(km,create)
        {
        }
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
        /// VehicleTypeId is a required int here, unlike the nullable VehicleTypeId on orders.
        /// </summary>
        [Description("int")]
        public int VehicleTypeId { get; set; }
        /// <summary>
        /// Priority and Statu are full ints here, while the vehicle request record keeps Priority
        /// as a tinyint byte.
        /// </summary>
        [Description("int")]
        public int Priority { get; set; }
        [Description("int")]
        public int Statu { get; set; }
    }
}
