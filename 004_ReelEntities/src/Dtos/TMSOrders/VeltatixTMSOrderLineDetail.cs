/*
 * One goods entry of an imported order line: category and package codes, piece and total
 * quantities, and gross and net weight.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class VeltatixTMSOrderLineDetail
    {
        public int Id { get; set; }
        public string GoodsCategoryCode { get; set; }
        public string PackageTypeCode { get; set; }
        public decimal PieceQty { get; set; }
        public decimal TotalQty { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
    }
}
