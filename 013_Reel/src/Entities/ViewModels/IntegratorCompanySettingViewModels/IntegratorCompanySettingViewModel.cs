/*
 * Holds one IntegratorCompanySetting record, linked by EDocumentSettingId, as IViewModel
 * properties. The Username, Password and Apikey strings are stored exactly as assigned, and the
 * class applies no encoding or masking.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.IntegratorCompanySettingViewModels
{
    /// <summary>
    /// Row of IntegratorCompanySetting as the data layer lists it (the table's columns).
    /// </summary>
    public class IntegratorCompanySettingViewModel : IViewModel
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
        /// This is a non-nullable int, so every instance carries some EDocumentSettingId; an unset
        /// one is 0.
        /// </summary>
        public int EDocumentSettingId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Apikey { get; set; }
        public string BranchCode { get; set; }
        public string VirtualBranchCode { get; set; }
    }
}
