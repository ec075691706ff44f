/*
 * Describes per-stock HTML content records as a GenerateTables subclass. Each record carries a
 * StockId, a ContentType, a LanguageCode and the HtmlContent body, along with the shared created,
 * modified and deleted audit fields. ToEntityModel turns such an object into a StockHtmlContent
 * entity. The constructor only hands its two arguments to the base class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// HtmlContent is the only nvarchar-MAX column here. LanguageCode is described as nvarchar-10
    /// and ContentType as nvarchar-50. Nothing in the class enforces those lengths on assignment.
    /// </summary>
    public class StockHtmlContents : GenerateTables
    {
        /// <summary>
        /// Copies all twelve properties by name with no transformation, so an HtmlContent string of
        /// any length reaches the entity exactly as set. Only the argument is read.
        /// </summary>
        public StockHtmlContent ToEntityModel(StockHtmlContents entity)
        {
            // Null input gives null output.
            if (entity == null)
                return null;

            return new StockHtmlContent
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
                ContentType = entity.ContentType,
                LanguageCode = entity.LanguageCode,
                HtmlContent = entity.HtmlContent,
            };
        }

        /// <summary>
        /// Unlike most constructors in these classes, create has no default here, so every caller
        /// must pass it explicitly.
        /// </summary>
        public StockHtmlContents(SqlCommand km, bool create) : base(km, create)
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
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string ContentType { get; set; }

        /// <summary>
        /// nvarchar-10
        ///</summary>
        [Description("nvarchar-10")]
        public string LanguageCode { get; set; }

        /// <summary>
        /// nvarchar-MAX
        ///</summary>
        [Description("nvarchar-MAX")]
        public string HtmlContent { get; set; }

    }

}
