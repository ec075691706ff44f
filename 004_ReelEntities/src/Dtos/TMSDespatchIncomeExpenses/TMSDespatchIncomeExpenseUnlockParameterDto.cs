/*
 * An unlock request that pairs an income/expense line Id with a TMSDespatchId.
 */
namespace Reel.Entities.Dtos.TMSDespatchIncomeExpenses
{
    public class TMSDespatchIncomeExpenseUnlockParameterDto
    {
        public int TMSDespatchIncomeExpenseId { get; set; }
        public int TMSDespatchId { get; set; }
    }
}
