/*
 * Holds one freight purchasing price term as plain properties: a current account, a start and an
 * end date, pickup and delivery city and county ids, and three decimal amounts, one for each kind
 * of vehicle.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the FreightPurchasingTerms table (DalleDex.ADO.FreightPurchasingTerms).
    /// </summary>
    public class FreightPurchasingTerm : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        /// <summary>
        /// StartDate and EndDate are both non-nullable, and this class does not check that EndDate
        /// falls on or after StartDate.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }
        public decimal Towtruck { get; set; }
        public decimal Tenwheels { get; set; }
        public decimal Fouraxletruck { get; set; }
    }
}
