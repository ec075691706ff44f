/*
 * Represents an ErpTransfers row that records a table name, a one-character type, a status flag, a
 * row identifier and error details, and maps it to an ErpTransfer entity. The constructor forwards
 * the SqlCommand and a create flag, false by default, to the GenerateTables base.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the ErpTransfers table.
    /// </summary>
    public class ErpTransfers : GenerateTables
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
        /// TableName is a string of up to 100 characters by its tag.
        /// </summary>
        [Description("nvarchar-100")]
        public string TableName { get; set; }

        /// <summary>
        /// Type is a string tagged nvarchar-1, not a char, so it can also be null or empty in C#.
        /// </summary>
        [Description("nvarchar-1")]
        public string Type { get; set; }

        /// <summary>
        /// Statu is a non-nullable bool and starts as false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool Statu { get; set; }

        /// <summary>
        /// TableId is stored as a string of up to 50 characters, not an int, so it can hold
        /// non-numeric identifiers.
        /// </summary>
        [Description("nvarchar-50")]
        public string TableId { get; set; }

        /// <summary>
        /// ErrorCode and ErrorDescription are both tagged nvarchar-50. Longer text is not trimmed
        /// by these properties.
        /// </summary>
        [Description("nvarchar-50")]
        public string ErrorCode { get; set; }

        [Description("nvarchar-50")]
        public string ErrorDescription { get; set; }


        /// <summary>
        /// Builds a new ErpTransfer holding all fourteen properties of the argument.
        /// </summary>
        public ErpTransfer ToEntityModel(ErpTransfers entity)
        {
            // A null row returns null.
            if (entity == null)
            {
                return null;
            }

            return new ErpTransfer()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TableName = entity.TableName,
                Type = entity.Type,
                Statu = entity.Statu,
                TableId = entity.TableId,
                ErrorCode = entity.ErrorCode,
                ErrorDescription = entity.ErrorDescription,
            };
        }
        /// <summary>
        /// Initializes a new instance of the ErpTransfers class.
        /// </summary>
        public ErpTransfers(SqlCommand km, bool create = false) : base(km, create)
        {
        }
    }
}
