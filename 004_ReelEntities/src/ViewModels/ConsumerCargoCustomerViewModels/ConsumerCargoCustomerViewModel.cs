/*
 * Ties a consumer to a cargo company account alongside the shared audit fields.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.ConsumerCargoCustomerViewModels
{
    public class ConsumerCargoCustomerViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int ConsumerId { get; set; }
        /// <summary>
        /// CargoCompanyType is a plain int, and CustomerId is a string, so the customer id here is
        /// text, not a numeric key.
        /// </summary>
        public int CargoCompanyType { get; set; }
        public string CustomerId { get; set; }
    }
}
