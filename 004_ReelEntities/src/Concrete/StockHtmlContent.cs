/*
 * HTML content attached to a stock item by StockId, tagged with a content type and a language
 * code. The static factory builds the Turkish material variant, so callers do not repeat those tag
 * strings.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the StockHtmlContents table (DalleDex.ADO.StockHtmlContents).
    /// </summary>
    public class StockHtmlContent : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int StockId { get; set; }
        public string ContentType { get; set; }
        public string LanguageCode { get; set; }
        public string HtmlContent { get; set; }

        /// <summary>
        /// A new Turkish material content row of a stock (ContentType "Material", LanguageCode "TR").
        /// </summary>
        public static StockHtmlContent GetMaterialContentTR(int createdBy, string htmlContent, int stockId = 0)
        {
            // Only CreatedBy, StockId and the three content fields are set, so Id stays 0,
            // CreatedDate is DateTime.MinValue and IsActive is false. For example,
            // GetMaterialContentTR(7, "<p>Cotton</p>") gives StockId 0, ContentType "Material" and
            // LanguageCode "TR".
            return new StockHtmlContent
            {
                CreatedBy = createdBy,
                StockId = stockId,
                ContentType = "Material",
                LanguageCode = "TR",
                HtmlContent = htmlContent
            };
        }
    }
}
