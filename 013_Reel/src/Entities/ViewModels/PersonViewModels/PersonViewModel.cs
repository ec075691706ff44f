/*
 * Holds one Person record as IViewModel properties. RecommendationViewModel has similar identity
 * fields, but here BirthDate cannot be null and the e-mail property is named EmailAdress.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.PersonViewModels
{
    /// <summary>
    /// Row of Person as the data layer lists it (the table's columns).
    /// </summary>
    public class PersonViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string CitizenNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// This is non-nullable, so it holds DateTime.MinValue when never set and cannot express a
        /// missing date as null.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAdress { get; set; }
    }
}
