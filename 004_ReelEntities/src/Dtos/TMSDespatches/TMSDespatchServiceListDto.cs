/*
 * One priced line of a despatch's services: despatch and order ids, a line type, a net price and a
 * total price.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchServiceListDto
    {
        public int TMSDespatchId { get; set; }
        public int OrderId { get; set; }
        public decimal NetPrice { get; set; }
        public TMSDespatchIncomeExpenseTypes LineType { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
