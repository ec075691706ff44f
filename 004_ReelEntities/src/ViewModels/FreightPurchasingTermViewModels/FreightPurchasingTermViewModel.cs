/*
 * A flat view of a freight purchasing term for one current account. It holds the audit fields, a
 * start and end date, the pickup and delivery city and county ids, and three decimal rate values.
 */
using System;
using Reel.Core.Entities;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.CompanyViewModels;

namespace Reel.Entities.ViewModels.FreightPurchasingTermViewModels
{
    public class FreightPurchasingTermViewModel : IViewModel
    {
        public int Id { get; set; }
    
        public int CreatedBy { get; set; }
    
        public System.DateTime CreatedDate { get; set; }
    
        public Nullable<int> LastModifiedBy { get; set; }
    
        public Nullable<System.DateTime> LastModifiedDate { get; set; }
    
        public Nullable<int> DeletedBy { get; set; }
    
        public Nullable<System.DateTime> DeletedDate { get; set; }
    
        public bool IsActive { get; set; }
    
        public int CurrentAccountId { get; set; }
    
        /// <summary>
        /// StartDate and EndDate are non-nullable, so they are never null. If unset, each holds
        /// DateTime.MinValue, and nothing here checks that the start comes before the end.
        /// </summary>
        public System.DateTime StartDate { get; set; }
    
        public System.DateTime EndDate { get; set; }
    
        public int PickupCityId { get; set; }
    
        public int PickupCountyId { get; set; }
    
        public int DeliveryCityId { get; set; }
    
        public int DeliveryCountyId { get; set; }
    
        /// <summary>
        /// The three rate fields use decimal, so the amounts keep exact base-10 values without
        /// binary floating-point rounding.
        /// </summary>
        public decimal Towtruck { get; set; }
    
        public decimal Tenwheels { get; set; }
    
        public decimal Fouraxletruck { get; set; }
    
    }
}
