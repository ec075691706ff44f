/*
 * Attachment row linking a stored file to a row of any table by TableName and TableId, with its
 * storage paths and an ordering number.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    public class Attachment : IEntity
    {
        public int Id{ get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int AttachmentTypeId { get; set; }
        public string TableName { get; set; }
        /// <summary>
        /// TableId is a string, so the reference is held as text whatever the key type of the
        /// target table.
        /// </summary>
        public string TableId { get; set; }
        public string FileName { get; set; }
        public string DisplayName { get; set; }
        public string HttpPath { get; set; }
        public string DirectoryPath { get; set; }
        public string Extension { get; set; }
        public int RowNo { get; set; }
    }
}
