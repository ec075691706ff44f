/*
 * Represents an EDocumentSerials row, with company, branch, document type, serial, year and
 * default flag, and maps it to an EDocumentSerial entity. Property tags give the SQL column types.
 * The constructor needs an explicit create flag, which goes with the SqlCommand to the
 * GenerateTables base.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the EDocumentSerials table.
    /// </summary>
    public class EDocumentSerials : GenerateTables
    {
        [Description("int*")]
        public int Id { get; set; }

        [Description("int")]
        public int CreatedBy { get; set; }

        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        [Description("int")]
        public Int32? LastModifiedBy { get; set; }

        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        [Description("int")]
        public Int32? DeletedBy { get; set; }

        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        [Description("bit")]
        public bool IsActive { get; set; }

        [Description("int")]
        public int CompanyId { get; set; }

        [Description("int")]
        public int BranchId { get; set; }

        /// <summary>
        /// tinyint columns map to byte, so EDocumentType and IntegratorCompanyType hold 0 to 255.
        /// An int such as 300 cannot be assigned without a cast.
        /// </summary>
        [Description("tinyint")]
        public byte EDocumentType { get; set; }

        [Description("tinyint")]
        public byte IntegratorCompanyType { get; set; }

        /// <summary>
        /// SerialNumber is a three-character string by its tag. Year is a separate int, so one
        /// serial text can appear with different years.
        /// </summary>
        [Description("nvarchar-3")]
        public string SerialNumber { get; set; }

        [Description("int")]
        public int Year { get; set; }

        /// <summary>
        /// IsDefault is a plain bool that defaults to false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool IsDefault { get; set; }


        /// <summary>
        /// Builds an EDocumentSerial from the argument's audit fields, CompanyId, BranchId,
        /// EDocumentType, SerialNumber, Year and IsDefault.
        /// </summary>
        public EDocumentSerial ToEntityModel(EDocumentSerials entity)
        {
            // A null row returns null.
            if (entity == null)
            {
                return null;
            }

            return new EDocumentSerial()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CompanyId = entity.CompanyId,
                BranchId = entity.BranchId,
                EDocumentType = entity.EDocumentType,
                SerialNumber = entity.SerialNumber,
                Year = entity.Year,
                IsDefault = entity.IsDefault,
            };
        }
        /// <summary>
        /// Initializes a new instance of the EDocumentSerials class.
        /// </summary>
        public EDocumentSerials(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
