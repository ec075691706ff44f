/*
 * Link row pairing a menu number with an attachment setting id, carrying the same audit fields as
 * the other entities.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    public class AttachmentMenuSetting : IEntity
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
        /// Both links are plain ints with no navigation properties.
        /// </summary>
        public int Menuno { get; set; }
        public int AttachmentSettingId { get; set; }
    }
}
