/*
 * Describes stock image records as a GenerateTables subclass, tagging each property with its SQL
 * type string, and converts one into a StockImage entity. Each image refers to a StockId, holds an
 * ImageUrl, an IsMain flag and a SortOrder, plus the common audit fields. The constructor forwards
 * its command and flag to the base class and does nothing else.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// SortOrder is a byte matching the tinyint description, so it holds 0 to 255. Assigning 256
    /// from an int needs an explicit cast, and in an unchecked context that cast wraps the value to
    /// 0.
    /// </summary>
    public class StockImages : GenerateTables
    {
        /// <summary>
        /// Copies all twelve properties by name. IsMain and SortOrder pass through unchanged, so
        /// for example an image with SortOrder 3 and IsMain false maps to the same values.
        /// </summary>
        public StockImage ToEntityModel(StockImages entity)
        {
            // Returns null for a null argument instead of throwing.
            if (entity == null)
                return null;

            return new StockImage
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                StockId = entity.StockId,
                ImageUrl = entity.ImageUrl,
                IsMain = entity.IsMain,
                SortOrder = entity.SortOrder,
            };
        }

        /// <summary>
        /// create has no default, so callers must always supply it.
        /// </summary>
        public StockImages(SqlCommand km, bool create) : base(km, create)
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
        /// Int
        ///</summary>
        [Description("int")]
        public int StockId { get; set; }

        /// <summary>
        /// nvarchar-2000
        ///</summary>
        [Description("nvarchar-2000")]
        public string ImageUrl { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsMain { get; set; }

        /// <summary>
        /// Tinyint
        ///</summary>
        [Description("tinyint")]
        public byte SortOrder { get; set; }

    }

}
