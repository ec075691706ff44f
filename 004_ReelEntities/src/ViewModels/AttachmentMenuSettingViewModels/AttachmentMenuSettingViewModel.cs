/*
 * A flat view model for an attachment menu setting, with no display attributes. It holds audit
 * fields (creator and creation time, plus nullable modifier, modification, deleter and deletion
 * values), an active flag, a menu number and the integer id of an attachment setting.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.AttachmentMenuSettingViewModels
{
    public class AttachmentMenuSettingViewModel : IViewModel
    {
        public int Id { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The last-modified and deleted fields are nullable, so a record that has never been
        /// modified or deleted can carry null here.
        /// </summary>
        public int? LastModifiedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public int? DeletedBy { get; set; }

        public DateTime? DeletedDate { get; set; }

        public bool IsActive { get; set; }

        public int Menuno { get; set; }

        public int AttachmentSettingId { get; set; }
    }
}
