/*
 * Models a vehicle tracking record as a GenerateTables subclass whose properties are columns
 * tagged with SQL Server type names through Description. The constructor forwards the SqlCommand
 * and flag to the base class, and ToEntityModel copies all twelve properties into a new Reel
 * TMSVehicleTracking.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSVehicleTrackings : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Maps its parameter, not this, and a null parameter returns null.
        /// </summary>
        public TMSVehicleTracking ToEntityModel(TMSVehicleTrackings entity)
        {
            if (entity == null) return null;
            return new TMSVehicleTracking
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSDespatchId=entity.TMSDespatchId,
                CityId=entity.CityId,
                CountyId=entity.CountyId,
                Description=entity.Description,
            };
        }
        public TMSVehicleTrackings(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The nullable audit fields keep the plain int and datetime2 tags, so only the property
        /// type shows they may be empty.
        /// </summary>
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
        [Description("int")]
        public int TMSDespatchId { get; set; }
        /// <summary>
        /// CityId and CountyId are required ints that hold 0 on an instance where they were never
        /// set.
        /// </summary>
        [Description("int")]
        public int CityId { get; set; }
        [Description("int")]
        public int CountyId { get; set; }
        /// <summary>
        /// Tagged nvarchar-255, but the property accepts longer strings and null without checking.
        /// </summary>
        [Description("nvarchar-255")]
        public string Description { get; set; }
    }
}
