/*
 * Holds a row with Code, Name and an int BrandId next to the shared audit columns, declaring each
 * column's SQL type through a Description attribute on a GenerateTables subclass. ToEntityModel
 * copies all eleven properties into a Model.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class Models : GenerateTables
    {
        /// <summary>
        /// Reads only its argument, not this instance, and returns null when the argument is null.
        /// </summary>
        public Model ToEntityModel(Models entity)
        {
            if (entity is null) return null;
            return new Model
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
                BrandId = entity.BrandId
            };
        }

        /// <summary>
        /// create defaults to false, so the command alone is enough to construct it.
        /// </summary>
        public Models(SqlCommand km, bool create = false) : base(km, create)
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
        /// Code and Name are each capped at 128 characters.
        /// </summary>
        [Description("nvarchar-128")]
        public string Code { get; set; }
        [Description("nvarchar-128")]
        public string Name { get; set; }
        /// <summary>
        /// BrandId is a non-nullable int, so an unset value is 0 rather than null.
        /// </summary>
        [Description("int")]
        public int BrandId { get; set; }
    }
}
