/*
 * Carries one Customer row as plain get/set properties with no logic; ICustomerDal extends
 * IEntityRepository<Customer, CustomerViewModel>, so its GetAll returns lists of this type.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.CustomerViewModels
{
    /// <summary>
    /// Row of Customer as the data layer lists it (the table's columns).
    /// </summary>
    public class CustomerViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string Code { get; set; }
        public string FaxNumber { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// The tax number is kept as text, so leading zeros are not lost.
        /// </summary>
        public string TaxNumber { get; set; }
        public string TaxOffice { get; set; }
        /// <summary>
        /// Title and Title2 are independent strings; nothing here fills one from the other.
        /// </summary>
        public string Title { get; set; }
        public string Title2 { get; set; }
    }
}
