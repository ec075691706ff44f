/*
 * Describes stock records as a GenerateTables subclass, with each property tagged by a Description
 * string naming a SQL column type, and converts them into Stock entities. A stock has optional
 * category, brand and model ids, a code, three name variants, a LogoThumb byte array and an
 * IsVariantProduct flag, besides the shared created, modified and deleted audit fields. The
 * constructor adds no behaviour of its own and only forwards the command and flag to
 * GenerateTables.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// CategoryId, StockBrandId and StockModelId are each int?, so each link can be left null on
    /// its own. Name, ForeignName and ShortName share the nvarchar-250 description, while Code is
    /// nvarchar-50.
    /// </summary>
    public class Stocks : GenerateTables
    {
        /// <summary>
        /// Copies all seventeen properties by name, one to one. For example, a stock with
        /// CategoryId 12, StockBrandId null and IsVariantProduct true yields a Stock with
        /// CategoryId 12, a null brand id and IsVariantProduct true. Only the argument is read,
        /// never the instance the method is called on.
        /// </summary>
        public Stock ToEntityModel(Stocks entity)
        {
            // Null input returns null instead of throwing.
            if (entity == null)
                return null;

            // Because every target property is named, the order of these assignments does not
            // affect which value lands where.
            return new Stock
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CategoryId = entity.CategoryId,
                StockBrandId = entity.StockBrandId,
                StockModelId = entity.StockModelId,
                Code = entity.Code,
                Name = entity.Name,
                ForeignName = entity.ForeignName,
                ShortName = entity.ShortName,
                LogoThumb = entity.LogoThumb,
                IsVariantProduct = entity.IsVariantProduct,
            };
        }

        /// <summary>
        /// create defaults to false.
        /// </summary>
        public Stocks(SqlCommand km, bool create = false) : base(km, create)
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
        public int? CategoryId { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? StockBrandId { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? StockModelId { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }

        /// <summary>
        /// nvarchar-250
        ///</summary>
        [Description("nvarchar-250")]
        public string Name { get; set; }

        /// <summary>
        /// nvarchar-250
        ///</summary>
        [Description("nvarchar-250")]
        public string ForeignName { get; set; }

        /// <summary>
        /// nvarchar-250
        ///</summary>
        [Description("nvarchar-250")]
        public string ShortName { get; set; }

        /// <summary>
        /// nvarchar-4003
        ///</summary>
        [Description("nvarchar-4003")]
        public byte[] LogoThumb { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsVariantProduct { get; set; }

    }

}
