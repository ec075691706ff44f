/*
 * Describes stock model records as a GenerateTables subclass with SQL type strings on each
 * property, and converts them into StockModel entities. A model has a Code, a Name and an optional
 * StockBrandId, plus the shared created, modified and deleted audit fields. The constructor simply
 * forwards both arguments to the base class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// StockBrandId is int?, so a model can exist without a brand. Name is described as
    /// nvarchar-255, while Code is nvarchar-50.
    /// </summary>
    public class StockModels : GenerateTables
    {
        /// <summary>
        /// Copies all eleven properties by name and reads only the argument. For example,
        /// StockBrandId null and Name "X200" arrive on the StockModel unchanged.
        /// </summary>
        public StockModel ToEntityModel(StockModels entity)
        {
            // A null argument yields null.
            if (entity == null)
                return null;

            return new StockModel
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                StockBrandId = entity.StockBrandId,
                Code = entity.Code,
                Name = entity.Name,
            };
        }

        /// <summary>
        /// create is required here, with no default value.
        /// </summary>
        public StockModels(SqlCommand km, bool create) : base(km, create)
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
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? StockBrandId { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }

        /// <summary>
        /// nvarchar-255
        ///</summary>
        [Description("nvarchar-255")]
        public string Name { get; set; }

    }

}
