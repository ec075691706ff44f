/*
 * Holds a row with just a Name next to the shared audit columns, as a GenerateTables subclass with
 * SQL type strings in Description attributes. ToEntityModel copies all nine properties into a
 * PackingType.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class PackingTypes : GenerateTables
    {
        /// <summary>
        /// Reads only its argument, not this instance, and returns null when given null.
        /// </summary>
        public PackingType ToEntityModel(PackingTypes entity)
        {
            if (entity is null) return null;
            return new PackingType
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                Name = entity.Name
            };
        }

        /// <summary>
        /// create defaults to false. The empty body leaves all work to the base constructor.
        /// </summary>
        public PackingTypes(SqlCommand km, bool create = false) : base(km, create)
        {
        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Name is the only column beyond the audit set and allows up to 128 characters.
        /// </summary>
        [Description("nvarchar-128")]
        public string Name { get; set; }
    }
}
