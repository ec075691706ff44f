/*
 * Represents an EDocumentXslts row that stores XSLT content as raw bytes keyed by a profile type
 * code, and maps it to an EDocumentXslt entity. The constructor requires the create flag, which is
 * passed with the SqlCommand to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the EDocumentXslts table.
    /// </summary>
    public class EDocumentXslts : GenerateTables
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
        /// EDocumentProfileIDType is a tinyint held as byte, with a range of 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte EDocumentProfileIDType { get; set; }

        /// <summary>
        /// This is the only tag here written with parentheses, "varbinary(max)", instead of the
        /// type-hyphen-size form. The byte array may be null.
        /// </summary>
        [Description("varbinary(max)")]
        public byte[] XsltData { get; set; }


        /// <summary>
        /// Assigns all ten properties of the argument to a new EDocumentXslt.
        /// </summary>
        public EDocumentXslt ToEntityModel(EDocumentXslts entity)
        {
            // A null row returns null.
            if (entity == null)
            {
                return null;
            }

            return new EDocumentXslt()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                EDocumentProfileIDType = entity.EDocumentProfileIDType,
                XsltData = entity.XsltData,
            };
        }
        /// <summary>
        /// Initializes a new instance of the EDocumentXslts class.
        /// </summary>
        public EDocumentXslts(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
