/*
 * Describes sub-service records as a GenerateTables subclass with SQL type strings on each
 * property, and converts them into SubService entities. A record holds a Code and a Name plus the
 * shared created, modified and deleted audit fields. The constructor only forwards its two
 * arguments to the base class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Code is described as nvarchar-200, longer than the nvarchar-50 or nvarchar-128 Code columns
    /// in the other classes here. Name is nvarchar-250.
    /// </summary>
    public class SubServices : GenerateTables
    {
        /// <summary>
        /// Copies all ten properties by name, without trimming or validation. For example, a Code
        /// of 120 characters passes to the SubService unchanged.
        /// </summary>
        public SubService ToEntityModel(SubServices entity)
        {
            // A null argument returns null.
            if (entity == null)
                return null;

            return new SubService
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
        /// create defaults to false.
        /// </summary>
        public SubServices(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        /// <summary>
        /// Int*
        ///</summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Datetime2
        ///</summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeletedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// nvarchar-200
        ///</summary>
        [Description("nvarchar-200")]
        public string Code { get; set; }

        /// <summary>
        /// nvarchar-250
        ///</summary>
        [Description("nvarchar-250")]
        public string Name { get; set; }

    }

}
