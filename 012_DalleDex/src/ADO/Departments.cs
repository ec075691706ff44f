/*
 * Maps a Departments table row, kept as properties annotated with SQL column type strings, onto a
 * Department entity. The constructor has no default for create, so every caller must pass the flag
 * explicitly; it is forwarded with the SqlCommand to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the Departments table.
    /// </summary>
    public class Departments : GenerateTables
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
        /// String columns are tagged as type-hyphen-size, here 50 for Code and 250 for Name. C#
        /// does not enforce these sizes when the property is set.
        /// </summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }

        [Description("nvarchar-250")]
        public string Name { get; set; }


        /// <summary>
        /// For a non-null argument, a new Department receives all ten properties, and the nullable
        /// audit values pass through unchanged, null included.
        /// </summary>
        public Department ToEntityModel(Departments entity)
        {
            // A null row returns null instead of throwing.
            if (entity == null)
            {
                return null;
            }

            return new Department()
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
        /// Initializes a new instance of the Departments class.
        /// </summary>
        public Departments(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
