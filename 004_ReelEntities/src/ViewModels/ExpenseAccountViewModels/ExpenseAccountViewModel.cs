/*
 * Expense account model with type, class and group ids, a code and name, a byte currency code, a
 * unit id and a VAT rate, plus the shared audit fields.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.ExpenseAccountViewModels
{
    public class ExpenseAccountViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public int ExpenseTypeId { get; set; }
		public int ExpenseClassId { get; set; }
		public int ExpenseGroupId { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// Currency is a byte code in the range 0 to 255, not a currency name or symbol.
		/// </summary>
		public byte Currency { get; set; }
		public int UnitId { get; set; }
		/// <summary>
		/// VatRate is a decimal, so rates keep exact decimal digits instead of binary
		/// floating-point approximations.
		/// </summary>
		public decimal VatRate { get; set; }

	}
}
