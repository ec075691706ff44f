/*
 * A flat row for a driver grid. It puts the shared audit fields, the person and current-account
 * ids, reference details and personal contact data in one object, so a grid can show them without
 * nested entities.
 */
using System;

namespace Reel.Entities.ViewModels.DriverViewModels
{
    public class DriverListGridviewDto
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		/// <summary>
		/// Only the modification and deletion fields are nullable, so a row that was never changed
		/// or deleted can leave them empty. CreatedBy and CreatedDate always hold a value.
		/// </summary>
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public int PersonId { get; set; }
		public int CurrentAccountId { get; set; }
		public string ReferenceTitle { get; set; }
		public string ReferenceNumber { get; set; }
		public string CitizenNumber { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public DateTime BirthDate { get; set; }
		public string PhoneNumber { get; set; }
		public string EmailAdress { get; set; }
		public string CurrentAccountTitle { get; set; }
	}
}
