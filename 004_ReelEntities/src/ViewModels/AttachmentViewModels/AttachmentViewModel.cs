/*
 * A flat view model for one attachment record, with no display attributes. Besides the shared
 * audit and active fields, it links to an attachment type by integer id, names a table and a row
 * key, and stores file name, display name, HTTP path, directory path, extension and row number.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.AttachmentViewModels
{
    public  class AttachmentViewModel : IViewModel
    {
        public int Id { get; set; }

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
        /// TableId is a string, while AttachmentTypeId and Id are ints, so a numeric key has to be
        /// converted to text before it is stored here.
        /// </summary>
        public string TableId { get; set; }

        public string FileName { get; set; }

        public string DisplayName { get; set; }

        public string HttpPath { get; set; }

        public string DirectoryPath { get; set; }

        public string Extension { get; set; }

        /// <summary>
        /// RowNo is an int here but a byte in AttachmentTypeViewModel, so copying this value across
        /// needs an explicit cast, and anything above 255 will not fit.
        /// </summary>
        public int RowNo { get; set; }
    }
}
