/*
 * Represents an ExpenseAccounts row with type, class and group keys, code, name, currency code,
 * unit and VAT rate, and maps it to an ExpenseAccount entity. Each property carries its SQL column
 * type in a Description string. The constructor passes the SqlCommand and an optional create flag,
 * false by default, to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the ExpenseAccounts table.
    /// </summary>
    public class ExpenseAccounts : GenerateTables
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
        /// ExpenseTypeId, ExpenseClassId and ExpenseGroupId are non-nullable ints, so each reads 0
        /// until it is assigned.
        /// </summary>
        [Description("int")]
        public int ExpenseTypeId { get; set; }

        [Description("int")]
        public int ExpenseClassId { get; set; }

        [Description("int")]
        public int ExpenseGroupId { get; set; }

        /// <summary>
        /// Code allows 50 characters and Name 255 by their tags. Neither limit is enforced by the
        /// setters.
        /// </summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }

        [Description("nvarchar-255")]
        public string Name { get; set; }

        /// <summary>
        /// Currency is a tinyint held as byte, so its code ranges from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte Currency { get; set; }

        /// <summary>
        /// UnitId is a non-nullable int.
        /// </summary>
        [Description("int")]
        public int UnitId { get; set; }

        [Description("float")]
        public decimal VatRate { get; set; }


        /// <summary>
        /// Builds a new ExpenseAccount from all sixteen properties of the argument. It does not
        /// read this instance.
        /// </summary>
        public ExpenseAccount ToEntityModel(ExpenseAccounts entity)
        {
            // A null row returns null.
            if (entity == null)
            {
                return null;
            }

            return new ExpenseAccount()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                ExpenseTypeId = entity.ExpenseTypeId,
                ExpenseClassId = entity.ExpenseClassId,
                ExpenseGroupId = entity.ExpenseGroupId,
                Code = entity.Code,
                Name = entity.Name,
                Currency = entity.Currency,
                UnitId = entity.UnitId,
                VatRate = entity.VatRate,
            };
        }
        /// <summary>
        /// Initializes a new instance of the ExpenseAccounts class.
        /// </summary>
        public ExpenseAccounts(SqlCommand km, bool create = false) : base(km, create)
        {
        }
    }
}
