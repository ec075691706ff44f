/*
 * Carries one Consumer row as plain get/set properties with no logic; the audit fields come first,
 * then the consumer's own text columns.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.ConsumerViewModels
{
    /// <summary>
    /// Row of Consumer as the data layer lists it (the table's columns).
    /// </summary>
    public class ConsumerViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        /// <summary>
        /// IsActive is a plain bool, so a row read without it is false.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// The tax number and phone numbers are strings, so leading zeros and non-digit characters
        /// are kept.
        /// </summary>
        public string TaxNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
    }
}
