namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for the vehicle-type lines of a contract, ordered by LineNumber. Each line
    /// carries a stop price and a waiting price.
    /// </summary>
    public class TMSContractVehicleTypes : GenerateTables
    {
        /// <summary>
        /// Returns null for a null row, and otherwise copies every field.
        /// </summary>
        public TMSContractVehicleType ToEntityModel(TMSContractVehicleTypes entity)
        {
            if (entity == null)
            return null;

            // StopByPrice and WaitingPrice are decimals described as "float". Both sides have to
            // change together.
            return new TMSContractVehicleType()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TMSContractId = entity.TMSContractId,
                VehicleTypeId = entity.VehicleTypeId,
                LineNumber = entity.LineNumber,
                StopByPrice = entity.StopByPrice,
                WaitingPrice = entity.WaitingPrice,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSContractVehicleTypes"/> class.
        /// </summary>
        public TMSContractVehicleTypes(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int")]
        public int TMSContractId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int")]
        public int VehicleTypeId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("int")]
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("float")]
        public decimal StopByPrice { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractVehicleType.
        /// </summary>
        [Description("float")]
        public decimal WaitingPrice { get; set; }
    }
}
