using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;

namespace BririLix.TMS.Raporlar
{
    /// <summary>
    /// The report Tools maps menu 354 to: the trips' detailed income and expense lines of the dates
    /// (TMSDespatchIncomeExpenses GetAll, reelsp_354_Getall), as the other API list screens are.
    /// </summary>
    public class frm354_DetayliSeferGelirGiderRaporu : BririLix.API.Modules.ApiListeFormu<TMSDespatchListIncomeExpensesDto>
    {
        public frm354_DetayliSeferGelirGiderRaporu()
            : base(354, "Detaylı Sefer Gelir Gider Raporu", TMSDespatchIncomeExpenses.GetAll, new TMSDespatchIncomeExpenseListRaporParameterDto(), null, null, row => 0)
        {
        }
    }
}
