/*
 * Carries one AttachmentSetting row as plain get/set properties with no logic, led by the same
 * eight audit fields as the other IViewModel rows.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.AttachmentSettingViewModels
{
    /// <summary>
    /// Row of AttachmentSetting as the data layer lists it (the table's columns).
    /// </summary>
    public class AttachmentSettingViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Displayorder is a plain int, so it defaults to 0.
        /// </summary>
        public int Displayorder { get; set; }
        /// <summary>
        /// Both flags are non-nullable, so a missing value reads as false.
        /// </summary>
        public bool Isrequired { get; set; }
        public bool Ismulti { get; set; }
        public string Extension { get; set; }
        public string Tablename { get; set; }
    }
}
