/*
 * Links an address to a current account by pairing AddressId with CurrentAccountId, alongside the
 * shared audit fields.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.InvoiceAddressViewModels
{
    public class InvoiceAddressViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		/// <summary>
		/// Both ids are non-nullable ints, so a record always holds some value for each, even
		/// before a real link is chosen.
		/// </summary>
		public int AddressId { get; set; }
		public int CurrentAccountId { get; set; }

	}
}
