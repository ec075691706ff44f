/*
 * Holds one driver as plain properties: links to a person and a current account, and a reference
 * title and number.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Drivers table (DalleDex.ADO.Drivers).
    /// </summary>
    public class Driver : IEntity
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
        /// PersonId and CurrentAccountId are non-nullable ints, so a driver row always carries both
        /// links.
        /// </summary>
        public int PersonId { get; set; }
        public int CurrentAccountId { get; set; }
        public string ReferenceTitle { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
