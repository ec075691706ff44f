/*
 * Models an EDocumentSettings row, holding a sender alias per company, branch, document type and
 * integrator type, and maps it to an EDocumentSetting entity. The constructor requires the create
 * flag and forwards it with the SqlCommand to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the EDocumentSettings table.
    /// </summary>
    public class EDocumentSettings : GenerateTables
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

        /// <summary>
        /// CompanyId and BranchId are non-nullable ints and default to 0 when not set.
        /// </summary>
        [Description("int")]
        public int CompanyId { get; set; }

        [Description("int")]
        public int BranchId { get; set; }

        /// <summary>
        /// Both type columns are tinyint, held as byte, so each is limited to 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte EDocumentType { get; set; }

        [Description("tinyint")]
        public byte IntegratorCompanyType { get; set; }

        /// <summary>
        /// SenderAlias is a string tagged nvarchar-50. Its length is not checked here.
        /// </summary>
        [Description("nvarchar-50")]
        public string SenderAlias { get; set; }


        /// <summary>
        /// Copies all thirteen properties, including both byte type codes, into a new
        /// EDocumentSetting. The instance it is called on is not read.
        /// </summary>
        public EDocumentSetting ToEntityModel(EDocumentSettings entity)
        {
            // A null row maps to null.
            if (entity == null)
            {
                return null;
            }

            return new EDocumentSetting()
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
                IntegratorCompanyType = entity.IntegratorCompanyType,
                SenderAlias = entity.SenderAlias,
            };
        }
        /// <summary>
        /// Initializes a new instance of the EDocumentSettings class.
        /// </summary>
        public EDocumentSettings(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
