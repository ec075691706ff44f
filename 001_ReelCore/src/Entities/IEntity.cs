/*
 * Shared record shape: an int key, the creator and creation time, a nullable modifier and deleter
 * with their times, and an active flag.
 */
using System;

namespace Reel.Core.Entities
{
    public interface IEntity
    {
        int Id { get; set; }
        int CreatedBy { get; set; }
        DateTime CreatedDate { get; set; }
        int? LastModifiedBy { get; set; }
        DateTime? LastModifiedDate { get; set; }
        int? DeletedBy { get; set; }
        DateTime? DeletedDate { get; set; }
        bool IsActive { get; set; }
    }
}
