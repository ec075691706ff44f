/*
 * Holds one vehicle record, the widest in this document at thirty properties, and maps it to a
 * Vehicle entity. Each property's Description attribute names a SQL Server column type, from the
 * shared audit columns through link ids, measurements, identifiers and expiry dates. The
 * constructor forwards its SqlCommand and create flag to GenerateTables. ToEntityModel copies
 * every property one to one from its argument into a new Vehicle and returns null for a null
 * argument. The audit and status columns follow the same pattern as the other classes here:
 * creator fields required, modification and deletion fields nullable.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class Vehicles : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id is the only property tagged int with an asterisk.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int CreatedBy { get; set; }
        #endregion
        #region checked
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        #endregion
        #region checked
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int? DeletedBy { get; set; }
        #endregion
        #region checked
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        #endregion
        #region checked
        [Description("bit")]
        public bool IsActive { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// CurrentAccountId and InvoiceCurrentAccountId are separate non-nullable ints, so a
        /// vehicle can hold two different account numbers, and each is 0 when unset.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int InvoiceCurrentAccountId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleTypeId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleCaseTypeId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int DriverId { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// TrailerId, DriverId and the other link ids are non-nullable. A vehicle with no trailer
        /// assigned therefore still carries a number, 0 by default, rather than null.
        /// </summary>
        [Description("int")]
        public int TrailerId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleWorkingTypeId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleBrandId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleModelId { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// PlateNumber is tagged nvarchar-10, against nvarchar-25 for PlateNumber in
        /// VehicleMultiCodes. The property itself accepts a string of any length.
        /// </summary>
        [Description("nvarchar-10")]
        public string PlateNumber { get; set; }
        #endregion
        #region checked
        [Description("float")]
        public decimal Weight { get; set; }
        #endregion
        #region checked
        [Description("float")]
        public decimal Width { get; set; }
        #endregion
        #region checked
        [Description("float")]
        public decimal Size { get; set; }
        #endregion
        #region checked
        [Description("float")]
        public decimal Height { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// ChassisNumber and EngineNumber are both tagged nvarchar-128 and may be null, since
        /// nothing here requires a value.
        /// </summary>
        [Description("nvarchar-128")]
        public string ChassisNumber { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-128")]
        public string EngineNumber { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// The registration and three expiry dates are non-nullable dates, so an unset one holds
        /// DateTime.MinValue.
        /// </summary>
        [Description("date")]
        public DateTime PlateRegistration { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-512")]
        public string Description { get; set; }
        #endregion
        #region checked
        [Description("date")]
        public DateTime CertificateExpiryDate { get; set; }
        #endregion
        #region checked
        [Description("date")]
        public DateTime InsuranceExpiryDate { get; set; }
        #endregion
        #region checked
        [Description("date")]
        public DateTime InspectionExpiryDate { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// ModelYear is the one nullable value among the non-audit columns here. A vehicle with no
        /// model year keeps null, and the mapping carries that null to the entity.
        /// </summary>
        [Description("smallint")]
        public short? ModelYear { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Reads only the parameter and never the instance it is called on. Each of the thirty
        /// properties must appear both above and in this initializer to reach the entity.
        /// </summary>
        public Vehicle ToEntityModel(Vehicles entity)
        {
            // Null input gives null output instead of an exception.
            if (entity == null) return null;
            // Values are assigned by name. For example, a record with DriverId 3, TrailerId 0 and
            // ModelYear null becomes an entity with DriverId 3, TrailerId 0 and ModelYear null.
            return new Vehicle
            {
                #region Db acces implementation
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CurrentAccountId = entity.CurrentAccountId,
                InvoiceCurrentAccountId = entity.InvoiceCurrentAccountId,
                VehicleTypeId = entity.VehicleTypeId,
                VehicleCaseTypeId = entity.VehicleCaseTypeId,
                DriverId = entity.DriverId,
                TrailerId = entity.TrailerId,
                VehicleWorkingTypeId = entity.VehicleWorkingTypeId,
                VehicleBrandId = entity.VehicleBrandId,
                VehicleModelId = entity.VehicleModelId,
                PlateNumber = entity.PlateNumber,
                Weight = entity.Weight,
                Width = entity.Width,
                Size = entity.Size,
                Height = entity.Height,
                ChassisNumber = entity.ChassisNumber,
                EngineNumber = entity.EngineNumber,
                PlateRegistration = entity.PlateRegistration,
                Description = entity.Description,
                CertificateExpiryDate = entity.CertificateExpiryDate,
                InsuranceExpiryDate = entity.InsuranceExpiryDate,
                InspectionExpiryDate = entity.InspectionExpiryDate,
                ModelYear = entity.ModelYear
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body is empty; the SqlCommand and create flag pass unchanged to the GenerateTables
        /// constructor.
        /// </summary>
        public Vehicles(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
