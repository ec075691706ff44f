namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for the link between a black list entry and a driver. Each property's
    /// Description attribute gives its SQL column type, and only Id is marked "int*".
    /// </summary>
    public class TMSBlackListDrivers : GenerateTables
    {
        /// <summary>
        /// Uses the argument rather than this, and returns null for a null row. The caller must
        /// handle that null before reading any field.
        /// </summary>
        public TMSBlackListDriver ToEntityModel(TMSBlackListDrivers entity)
        {
            if (entity == null)
            return null;

            // The audit fields keep their nullability. DriverId and TMSBlackListId are plain ints,
            // so an unset value maps to 0, not to null.
            return new TMSBlackListDriver()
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
                DriverId = entity.DriverId,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSBlackListDrivers"/> class.
        /// </summary>
        public TMSBlackListDrivers(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("int")]
        public int TMSBlackListId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListDriver.
        /// </summary>
        [Description("int")]
        public int DriverId { get; set; }
    }
}
