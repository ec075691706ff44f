/*
 * Holds one goods row of an externally supplied order line, with per-unit measures beside
 * Line-prefixed totals and a RowNo for its position.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderLineDetailUpsertDto
    {
        public int CurrentAccountId { get; set; }
        public int ProductId { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// Nullable, unlike the other ids, so a row may leave its packing type unset.
        /// </summary>
        public int? PackingTypeId { get; set; }
        public decimal Quantity { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Volume { get; set; }
        public decimal Desi { get; set; }
        public decimal LineWeight { get; set; }
        public decimal LineVolume { get; set; }
        public decimal LineDesi { get; set; }

        public int RowNo { get; set; }
    }
}
