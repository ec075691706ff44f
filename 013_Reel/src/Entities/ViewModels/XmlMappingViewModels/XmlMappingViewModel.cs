/*
 * Holds one XmlMapping row as settable properties with no behaviour, implementing IViewModel from
 * Reel.Core.Entities; it stores values and validates none of them.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.XmlMappingViewModels
{
    /// <summary>
    /// Row of XmlMapping as the data layer lists it (the table's columns).
    /// </summary>
    public class XmlMappingViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// From here to DeletedDate the types are nullable, so a row may carry no value for them.
        /// </summary>
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string TaxNumber { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string XmlUrl { get; set; }
        /// <summary>
        /// Frequency is a plain int with no unit or range enforced here; it reads 0 when unset.
        /// </summary>
        public int Frequency { get; set; }
        public string Level1ElementName { get; set; }
    }
}
