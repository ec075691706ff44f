/*
 * Holds one trailer record as typed properties and turns it into a Trailer entity. Each property
 * carries a Description attribute whose text names a SQL Server column type, such as int,
 * datetime2, bit, date or nvarchar with a number after the hyphen. Construction hands the
 * SqlCommand and the create flag to GenerateTables and adds nothing else. ToEntityModel then
 * copies all twenty-five properties one to one into a new Trailer. The eight audit and status
 * columns come first: creator and creation time are non-nullable, while the modification and
 * deletion fields are nullable and default to null.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class Trailers : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id is the only property whose tag ends in an asterisk; every other int property here
        /// carries the plain int tag.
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
        [Description("int")]
        public int CurrentAccountId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int TrailerTypeId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleFloorTypeId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleId { get; set; }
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
        /// The number after the hyphen differs per text column, 10 here against 512 for Description
        /// below. The property itself checks no length, so a longer string is accepted at this
        /// level.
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
        [Description("smallint")]
        public int ModelYear { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// The registration and expiry dates are tagged date, unlike the datetime2 audit
        /// timestamps. They are non-nullable DateTime, so an unassigned one holds DateTime.MinValue
        /// rather than null.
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
        #region model maker
        /// <summary>
        /// Builds the entity only from the parameter and never reads the instance it is called on,
        /// so a.ToEntityModel(b) maps b. A property added to this class is dropped from the entity
        /// unless it is also added to the initializer below.
        /// </summary>
        public Trailer ToEntityModel(Trailers entity)
        {
            // A null argument gives null rather than an exception, so a caller mapping a row that
            // may be missing must check the result.
            if (entity == null) return null;
            // Values pass through unchanged. A row whose LastModifiedBy is null yields an entity
            // whose LastModifiedBy is null, and strings are assigned by reference.
            return new Trailer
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
                TrailerTypeId = entity.TrailerTypeId,
                VehicleFloorTypeId = entity.VehicleFloorTypeId,
                VehicleId = entity.VehicleId,
                VehicleBrandId = entity.VehicleBrandId,
                VehicleModelId = entity.VehicleModelId,
                PlateNumber = entity.PlateNumber,
                Weight = entity.Weight,
                Width = entity.Width,
                Size = entity.Size,
                Height = entity.Height,
                ModelYear = entity.ModelYear,
                PlateRegistration = entity.PlateRegistration,
                Description = entity.Description,
                CertificateExpiryDate = entity.CertificateExpiryDate,
                InsuranceExpiryDate = entity.InsuranceExpiryDate,
                InspectionExpiryDate = entity.InspectionExpiryDate
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body is empty; the SqlCommand and the create flag go unchanged to the GenerateTables
        /// constructor.
        /// </summary>
        public Trailers(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
