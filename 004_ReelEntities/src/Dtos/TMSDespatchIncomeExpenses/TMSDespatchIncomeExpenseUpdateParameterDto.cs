/*
 * Identifies one income/expense line and gives its new withholding rate as a TMSWithholdingRates
 * enum value, not a decimal.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatchIncomeExpenses
{
    public class TMSDespatchIncomeExpenseUpdateParameterDto
    {
        public int TMSDespatchIncomeExpenseId { get; set; }
        public TMSWithholdingRates WithholdingRate { get; set; }
    }
}
