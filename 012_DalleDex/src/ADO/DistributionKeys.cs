/*
 * Represents a DistributionKeys row whose properties carry SQL column type strings, and converts
 * it to a DistributionKey entity. The constructor passes the SqlCommand and an optional create
 * flag, false by default, to the GenerateTables base.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the DistributionKeys table.
    /// </summary>
    public class DistributionKeys : GenerateTables
    {
        /// <summary>
        /// Id alone is marked "int*", which sets it apart from the plain "int" tag on CreatedBy
        /// below.
        /// </summary>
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

        /// <summary>
        /// IsActive is a non-nullable bool, so a freshly constructed row starts as false until it
        /// is set.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        [Description("nvarchar-100")]
        public string Code { get; set; }

        [Description("nvarchar-250")]
        public string Name { get; set; }


        /// <summary>
        /// Copies all ten properties from the argument into a new DistributionKey, ignoring this
        /// instance's own values.
        /// </summary>
        public DistributionKey ToEntityModel(DistributionKeys entity)
        {
            // A null row maps to null, so the caller must handle that case.
            if (entity == null)
            {
                return null;
            }

            return new DistributionKey()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                Code = entity.Code,
                Name = entity.Name,
            };
        }
        /// <summary>
        /// Initializes a new instance of the DistributionKeys class.
        /// </summary>
        public DistributionKeys(SqlCommand km, bool create = false) : base(km, create)
        {
        }
    }
}
