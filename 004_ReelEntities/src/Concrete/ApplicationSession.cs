/*
 * Session record for a client application, keyed by a Guid SessionId alongside the integer Id and
 * the shared audit fields.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    public class ApplicationSession : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public Guid SessionId { get; set; }
        /// <summary>
        /// CompanyId is a string, unlike the integer ids used for users and places in these
        /// entities, and IPAddress is kept as plain text.
        /// </summary>
        public string CompanyId { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string DomainName { get; set; }
        public string IPAddress { get; set; }
    }
}
