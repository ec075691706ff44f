using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Zero is the "Seçiniz.." prompt meaning neither income nor expense.
    /// </summary>
    public enum TMSDespatchIncomeExpenseTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Gelir")]
        Income = 1,
        [Description("Gider")]
        Expense = 2,

        // The same members under the names the trip detail screen uses.
        [Description("Gelir")]
        Gelir = Income,
        [Description("Gider")]
        Gider = Expense
    }
}
