/*
 * Links an expense account to vehicle working types through three independent boolean flags. It
 * also carries the shared audit fields.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.ExpenseAccountVehicleWorkingTypeViewModels
{
    public class ExpenseAccountVehicleWorkingTypeViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public int ExpenseAccountId { get; set; }
		/// <summary>
		/// The flags do not exclude each other, so one row can apply to several working types at
		/// once. For example, IsFleet and IsMarket can both be true, or all three can be false.
		/// </summary>
		public bool IsSelfOwned { get; set; }
		public bool IsFleet { get; set; }
		public bool IsMarket { get; set; }

	}
}
