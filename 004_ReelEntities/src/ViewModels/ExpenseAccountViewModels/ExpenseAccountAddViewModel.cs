/*
 * Model for an add form with two ExpenseAccount properties.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ExpenseAccountViewModels
{
    public class ExpenseAccountAddViewModel : IViewModel
    {
        public ExpenseAccountAddViewModel()
        {
            ExpenseAccount = new ExpenseAccount();
        }
        /// <summary>
        /// Only ExpenseAccount is created by the constructor. Expense starts null until a caller
        /// sets it, so reading its members first throws.
        /// </summary>
        public ExpenseAccount Expense { get; set; }
        public ExpenseAccount ExpenseAccount { get; set; }
    }
}
