/*
 * Shared key and audit fields for entities. The creator and creation time are non-nullable, while
 * the modification and deletion fields are null until they are set.
 */
using System;

namespace Reel.Core.Entities
{
    public class EntityBase : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
