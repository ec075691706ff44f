/*
 * Record of a person's identity and contact details with the shared audit columns; it implements
 * IEntity and performs no validation.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Persons table (DalleDex.ADO.Persons).
    /// </summary>
    public class Person : IEntity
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
        /// Unlike Recommendation.BirthDate this is non-nullable, so an unknown birth date cannot be
        /// stored as null and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// The property is spelled EmailAdress, and any code that binds by name must use that
        /// spelling.
        /// </summary>
        public string EmailAdress { get; set; }
    }
}
