/*
 * Describes records that pair a stock brand id with a category id as a GenerateTables subclass,
 * tags each property with a SQL type string, and converts the object into a StockBrandCategory
 * entity.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class StockBrandCategories : GenerateTables
    {
        /// <summary>
        /// Copies all six properties by name. Unlike the other classes here, there are no modified
        /// or deleted audit fields, only CreatedBy, CreatedDate and IsActive.
        /// </summary>
        public StockBrandCategory ToEntityModel(StockBrandCategories entity)
        {
            // Null in, null out.
            if (entity == null)
                return null;

            return new StockBrandCategory
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                IsActive = entity.IsActive,
                StockBrandId = entity.StockBrandId,
                CategoryId = entity.CategoryId,
            };
        }

        /// <summary>
        /// create is optional and defaults to false.
        /// </summary>
        public StockBrandCategories(SqlCommand km, bool create = false) : base(km, create)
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
        public int StockBrandId { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CategoryId { get; set; }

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
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsActive { get; set; }

    }

}
