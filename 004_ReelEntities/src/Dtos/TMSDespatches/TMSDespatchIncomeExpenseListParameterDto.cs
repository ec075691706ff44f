/*
 * Carries an account id and an income/expense type that select which despatch lines to list.
 */
#region Using
using Reel.Entities.Enums;
using System;
#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchIncomeExpenseListParameterDto
    {
        public Int32 CurrentAccountId { get; set; }
        public TMSDespatchIncomeExpenseTypes ExpenseType { get; set; }
    }
}
