/*
 * Holds one UniformChartOfAccount row as settable properties with no behaviour, implementing
 * IViewModel from Reel.Core.Entities.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.UniformChartOfAccountViewModels
{
    /// <summary>
    /// Row of UniformChartOfAccount as the data layer lists it (the table's columns).
    /// </summary>
    public class UniformChartOfAccountViewModel : IViewModel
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
        /// <summary>
        /// UniformChartOfAccountGroupId is a non-nullable int, so an account row reads 0 here until
        /// a group id is assigned.
        /// </summary>
        public int UniformChartOfAccountGroupId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
