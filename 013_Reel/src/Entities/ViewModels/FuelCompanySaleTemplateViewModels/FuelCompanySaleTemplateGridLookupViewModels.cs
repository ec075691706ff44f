/*
 * Holds one FuelCompanySaleTemplate record as IViewModel properties: the audit fields, four int
 * ids and TemplateName. Unlike the picker classes in this document, it carries no DisplayName
 * attributes.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels
{
    /// <summary>
    /// Row of FuelCompanySaleTemplate as the data layer lists it (the table's columns).
    /// </summary>
    public class FuelCompanySaleTemplateGridLookupViewModels : IViewModel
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
        /// The four id properties are non-nullable ints, so an unset reference reads as 0 rather
        /// than null.
        /// </summary>
        public int FuelCompanyId { get; set; }
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string TemplateName { get; set; }
        public int FuelCompanyProductId { get; set; }
    }
}
