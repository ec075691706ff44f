/*
 * One detail row inside a TMSOrderLineListDto. GetAll with a parameter fills it from flat view
 * rows, while the by-status and by-id-list reads deserialize it from procedure output.
 */
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineDetailListDto : IDto
    {
        public int TMSOrderLineId { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string CategoryName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Weight { get; set; }
        public decimal Volume { get; set; }
        public decimal Desi { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        /// <summary>
        /// Nullable here, yet GetAll writes PackingTypeId ?? 0 into it, so a missing packing type
        /// arrives as 0, not null.
        /// </summary>
        public int? PackingTypeId { get; set; }
        public string PackingTypeName { get; set; }
    }
}
