/*
 * Models one fuel discount rate row as a GenerateTables subclass: an account, a start date, an end
 * date and a rate. Each property carries its SQL type in a Description attribute. ToEntityModel
 * copies an instance into a FuelDiscountRate. The constructor forwards its SqlCommand and create
 * flag, the latter defaulting to false.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FuelDiscountRates : GenerateTables
    {
        /// <summary>
        /// Only its argument is read: null yields null. Otherwise each of the 12 properties is
        /// copied as it is.
        /// </summary>
        public FuelDiscountRate ToEntityModel(FuelDiscountRates entity)
        {
            if (entity == null) return null;
            return new FuelDiscountRate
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
                DiscountRate = entity.DiscountRate
            };
        }

        public FuelDiscountRates(SqlCommand km, bool create = false) : base(km, create)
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
        /// Both ends of the period are SQL date columns with no time part. Nothing here checks that
        /// StartDate is not after EndDate, or that two periods for one account do not overlap.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.Description("date")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Stored as given, with no range check. A caller may set 0, a negative number or a value
        /// above 100, and it is copied unchanged.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal DiscountRate { get; set; }
    }
}
