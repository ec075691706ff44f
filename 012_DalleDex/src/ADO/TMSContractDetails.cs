namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for a contract price line. Each line keys a price on the delivery city and
    /// county, the destination city and county, and the vehicle type, under one contract.
    /// </summary>
    public class TMSContractDetails : GenerateTables
    {
        /// <summary>
        /// Returns null for a null row. The entity it returns gets every location id, the price and
        /// the calculation type.
        /// </summary>
        public TMSContractDetail ToEntityModel(TMSContractDetails entity)
        {
            if (entity == null)
            return null;

            // Price is held as a decimal in the class while its description reads "float".
            // Changing either side means checking how the two are converted.
            return new TMSContractDetail()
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
                DeliveryAddressCityId = entity.DeliveryAddressCityId,
                DeliveryAddressCountyId = entity.DeliveryAddressCountyId,
                DestinationAddressCityId = entity.DestinationAddressCityId,
                DestinationAddressCountyId = entity.DestinationAddressCountyId,
                VehicleTypeId = entity.VehicleTypeId,
                Price = entity.Price,
                CalculationType = entity.CalculationType,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSContractDetails"/> class.
        /// </summary>
        public TMSContractDetails(SqlCommand km, bool create) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int TMSContractId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int DeliveryAddressCityId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int DeliveryAddressCountyId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int DestinationAddressCityId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int DestinationAddressCountyId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int VehicleTypeId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("float")]
        public decimal Price { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContractDetail.
        /// </summary>
        [Description("int")]
        public int CalculationType { get; set; }
    }
}
