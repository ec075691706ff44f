
/*
 * Flat save payload for one load detail, with no attributes and no defaults beyond those of the
 * types. LastModifiedBy and PackingTypeId are nullable, while the other ids read 0 when unset.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineDetailUpsertDto
    {
        
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int? LastModifiedBy { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProductId { get; set; }
        public int UnitId { get; set; }
        public int? PackingTypeId { get; set; }
        public decimal Quantity { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Volume { get; set; }
        public decimal Desi { get; set; }
        /// <summary>
        /// The Line totals are set independently of Weight, Volume and Desi, and this type computes
        /// none of them.
        /// </summary>
        public decimal LineWeight { get; set; }
        public decimal LineVolume { get; set; }
        public decimal LineDesi { get; set; }
        public int RowNo { get; set; }

    }
}
