/*
 * Attachment category per table, giving the folder and web base paths for its files, a
 * description, a display order and whether it must be supplied.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    public class AttachmentType : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string FolderPath { get; set; }
        public string HttpPath { get; set; }
        public string TableName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// RowNo is a byte here, limiting it to 0 to 255, while Attachment.RowNo is an int.
        /// </summary>
        public byte RowNo { get; set; }
        public bool IsRequired { get; set; }
    }
}
