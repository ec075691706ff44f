/*
 * Holds one freight purchasing terms row as a GenerateTables subclass, with each property's SQL
 * column type in a Description attribute. ToEntityModel copies an instance into a
 * FreightPurchasingTerm. The constructor only hands its SqlCommand and create flag to
 * GenerateTables. Besides the shared audit columns, a row ties an account and a date span to
 * pickup and delivery city and county ids, with three decimal amounts.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FreightPurchasingTerms : GenerateTables
    {
        /// <summary>
        /// Uses only the argument, not this. It returns null for a null argument; otherwise it
        /// copies all 18 properties without changing any value.
        /// </summary>
        public FreightPurchasingTerm ToEntityModel(FreightPurchasingTerms entity)
        {
            if (entity == null) return null;
            return new FreightPurchasingTerm
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CurrentAccountId = entity.CurrentAccountId,
                StartDate = entity.StartDate,
                EndDate = entity.EndDate,
                PickupCityId = entity.PickupCityId,
                PickupCountyId = entity.PickupCountyId,
                DeliveryCityId = entity.DeliveryCityId,
                DeliveryCountyId = entity.DeliveryCountyId,
                Towtruck = entity.Towtruck,
                Tenwheels = entity.Tenwheels,
                Fouraxletruck = entity.Fouraxletruck
            };
        }

        /// <summary>
        /// create has no default here, so every caller must pass both arguments.
        /// </summary>
        public FreightPurchasingTerms(SqlCommand km, bool create) : base(km, create)
        {
        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }

        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }

        [System.ComponentModel.Description("int")]
        public int CurrentAccountId { get; set; }

        /// <summary>
        /// SQL date columns keep no time of day, so only the calendar day of StartDate and EndDate
        /// has a column to match. Nothing here checks that StartDate is not after EndDate.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.Description("date")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The four location ids are non-nullable ints that read 0 when unset. Nothing in this
        /// class checks that a county id belongs to the city id beside it.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int PickupCityId { get; set; }

        [System.ComponentModel.Description("int")]
        public int PickupCountyId { get; set; }

        [System.ComponentModel.Description("int")]
        public int DeliveryCityId { get; set; }

        [System.ComponentModel.Description("int")]
        public int DeliveryCountyId { get; set; }

        /// <summary>
        /// The three vehicle amounts are independent settable decimals, copied as they are by
        /// ToEntityModel.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Towtruck { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal Tenwheels { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal Fouraxletruck { get; set; }
    }
}
