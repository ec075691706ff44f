/*
 * Models an ExpenseAccountVehicleWorkingTypes row that attaches three independent vehicle-kind
 * flags to an expense account, and maps it to an ExpenseAccountVehicleWorkingType entity. The
 * constructor requires an explicit create flag, passed with the SqlCommand to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the ExpenseAccountVehicleWorkingTypes table.
    /// </summary>
    public class ExpenseAccountVehicleWorkingTypes : GenerateTables
    {
        [Description("int*")]
        public int Id { get; set; }

        [Description("int")]
        public int CreatedBy { get; set; }

        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        [Description("int")]
        public Int32? LastModifiedBy { get; set; }

        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        [Description("int")]
        public Int32? DeletedBy { get; set; }

        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// ExpenseAccountId is a non-nullable int and reads 0 when unset.
        /// </summary>
        [Description("int")]
        public int ExpenseAccountId { get; set; }

        /// <summary>
        /// IsSelfOwned, IsFleet and IsMarket are separate bools. Nothing here makes them exclusive,
        /// so all three can be true at once, or all false.
        /// </summary>
        [Description("bit")]
        public bool IsSelfOwned { get; set; }

        [Description("bit")]
        public bool IsFleet { get; set; }

        [Description("bit")]
        public bool IsMarket { get; set; }


        /// <summary>
        /// Copies all twelve properties, including the three flags, from the argument into a new
        /// ExpenseAccountVehicleWorkingType.
        /// </summary>
        public ExpenseAccountVehicleWorkingType ToEntityModel(ExpenseAccountVehicleWorkingTypes entity)
        {
            // A null row maps to null.
            if (entity == null)
            {
                return null;
            }

            return new ExpenseAccountVehicleWorkingType()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                ExpenseAccountId = entity.ExpenseAccountId,
                IsSelfOwned = entity.IsSelfOwned,
                IsFleet = entity.IsFleet,
                IsMarket = entity.IsMarket,
            };
        }
        /// <summary>
        /// Initializes a new instance of the ExpenseAccountVehicleWorkingTypes class.
        /// </summary>
        public ExpenseAccountVehicleWorkingTypes(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
