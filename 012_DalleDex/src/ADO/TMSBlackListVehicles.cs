namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for the link between a black list entry and a vehicle. It has the same layout as
    /// the driver and current-account links, with VehicleId as the target.
    /// </summary>
    public class TMSBlackListVehicles : GenerateTables
    {
        /// <summary>
        /// A null row gives null. Otherwise every column is copied one for one.
        /// </summary>
        public TMSBlackListVehicle ToEntityModel(TMSBlackListVehicles entity)
        {
            if (entity == null)
            return null;

            // Nullable audit columns stay nullable. VehicleId and TMSBlackListId default to 0 when
            // not set.
            return new TMSBlackListVehicle()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TMSBlackListId = entity.TMSBlackListId,
                VehicleId = entity.VehicleId,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSBlackListVehicles"/> class.
        /// </summary>
        public TMSBlackListVehicles(SqlCommand km, bool create) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("int")]
        public int TMSBlackListId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListVehicle.
        /// </summary>
        [Description("int")]
        public int VehicleId { get; set; }
    }
}
