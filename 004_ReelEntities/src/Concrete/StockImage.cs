/*
 * Image entry for a stock item, storing the image URL, whether it is the main image and a sort
 * position.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the StockImages table (DalleDex.ADO.StockImages).
    /// </summary>
    public class StockImage : IEntity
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
        public string ImageUrl { get; set; }
        /// <summary>
        /// Nothing in this class keeps IsMain unique per StockId.
        /// </summary>
        public bool IsMain { get; set; }
        /// <summary>
        /// SortOrder is a byte, so positions range from 0 to 255.
        /// </summary>
        public byte SortOrder { get; set; }
    }
}
