/*
 * Carries the start and end dates that bound a despatch income-expense report.
 */
using System;


namespace Reel.Entities.Dtos.TMSDespatchIncomeExpenses
{
    public class TMSDespatchIncomeExpenseListRaporParameterDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
