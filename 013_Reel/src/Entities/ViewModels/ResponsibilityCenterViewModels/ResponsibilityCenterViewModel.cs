/*
 * Holds one ResponsibilityCenter record as IViewModel properties: Code and Name plus a
 * SpecialGroupId. None of the values is checked or derived.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.ResponsibilityCenterViewModels
{
    /// <summary>
    /// Row of ResponsibilityCenter as the data layer lists it (the table's columns).
    /// </summary>
    public class ResponsibilityCenterViewModel : IViewModel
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
        /// This is a non-nullable int, so every instance carries a group id, and an unset one reads
        /// as 0.
        /// </summary>
        public int SpecialGroupId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
