/*
 * Stock item record with a code, several name variants, an optional category, brand and model, a
 * byte-array logo thumbnail and a variant flag.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Stocks table (DalleDex.ADO.Stocks).
    /// </summary>
    public class Stock : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// All three links are nullable, so a stock can exist without a category, a StockBrand or a
        /// StockModel.
        /// </summary>
        public int? CategoryId { get; set; }
        public int? StockBrandId { get; set; }
        public int? StockModelId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ForeignName { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// The thumbnail is kept as a byte array inside the row itself, not as a URL like
        /// StockImage.ImageUrl.
        /// </summary>
        public byte[] LogoThumb { get; set; }
        public bool IsVariantProduct { get; set; }
    }
}
