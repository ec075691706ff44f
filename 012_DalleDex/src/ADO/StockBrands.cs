/*
 * Describes stock brand records as a GenerateTables subclass, tagging every property with a
 * Description string that names a SQL column type, and converts them into StockBrand entities.
 * StockBrandCompanyId is int?, so a brand need not refer to a company, and that null passes
 * through ToEntityModel as it is. The constructor does no work of its own; it only hands its
 * command and flag to the base class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// ImageUrl is described as nvarchar-2083, the longest text column of this class. Code and Name
    /// are both nvarchar-50. Nothing in this class checks string lengths against those
    /// descriptions.
    /// </summary>
    public class StockBrands : GenerateTables
    {
        /// <summary>
        /// Copies all thirteen properties by name, including the LogoThumb byte array and the
        /// nullable company id. For example, a brand with StockBrandCompanyId null and Code "B7"
        /// maps to an entity with the same null and the same code.
        /// </summary>
        public StockBrand ToEntityModel(StockBrands entity)
        {
            // A null argument returns null rather than throwing.
            if (entity == null)
                return null;

            return new StockBrand
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                StockBrandCompanyId = entity.StockBrandCompanyId,
                Code = entity.Code,
                Name = entity.Name,
                ImageUrl = entity.ImageUrl,
                LogoThumb = entity.LogoThumb,
            };
        }

        /// <summary>
        /// create defaults to false, so new StockBrands(cmd) and new StockBrands(cmd, false) reach
        /// the base the same way.
        /// </summary>
        public StockBrands(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        /// <summary>
        /// Int*
        ///</summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? StockBrandCompanyId { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string Name { get; set; }

        /// <summary>
        /// nvarchar-2083
        ///</summary>
        [Description("nvarchar-2083")]
        public string ImageUrl { get; set; }

        /// <summary>
        /// nvarchar-4003
        ///</summary>
        [Description("nvarchar-4003")]
        public byte[] LogoThumb { get; set; }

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

    }

}
