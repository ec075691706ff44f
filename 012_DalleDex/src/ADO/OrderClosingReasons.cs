/*
 * Holds a row with Code, Name and Description strings next to the shared audit columns, as a
 * GenerateTables subclass whose properties carry SQL type strings. ToEntityModel copies all eleven
 * properties into an OrderClosingReason.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class OrderClosingReasons : GenerateTables
    {
        /// <summary>
        /// Reads only its argument and returns null for null. Every property, including
        /// Description, has an assignment.
        /// </summary>
        public OrderClosingReason ToEntityModel(OrderClosingReasons entity)
        {
            if (entity is null) return null;
            return new OrderClosingReason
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
                Description = entity.Description
            };
        }

        /// <summary>
        /// create defaults to false, and the body leaves all setup to GenerateTables.
        /// </summary>
        public OrderClosingReasons(SqlCommand km, bool create = false) : base(km, create)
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
        /// Code, Name and Description all share a length of 255.
        /// </summary>
        [Description("nvarchar-255")]
        public string Code { get; set; }
        [Description("nvarchar-255")]
        public string Name { get; set; }
        /// <summary>
        /// This Description is a data column. The attribute above it only shares the name and comes
        /// from System.ComponentModel.
        /// </summary>
        [Description("nvarchar-255")]
        public string Description { get; set; }
    }
}
