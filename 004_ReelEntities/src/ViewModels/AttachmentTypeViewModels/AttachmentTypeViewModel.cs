/*
 * A flat view model for an attachment type, with no display attributes. It has the same audit and
 * active fields as the other view models, plus folder and HTTP path strings, a table name, a
 * description, a row number and a required flag.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.AttachmentTypeViewModels
{
    public  class AttachmentTypeViewModel : IViewModel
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
        /// RowNo is a byte, so it only holds 0 through 255; a value of 256 must be rejected or cast
        /// before it is assigned.
        /// </summary>
        public byte RowNo { get; set; }

        public bool IsRequired { get; set; }
    }
}
