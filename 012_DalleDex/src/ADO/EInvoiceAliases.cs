/*
 * Holds an EInvoiceAliases row that ties an alias string and a start date to a current account,
 * and maps it to an EInvoiceAlias entity. The constructor passes the SqlCommand and a create flag
 * to GenerateTables, and create defaults to false.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the EInvoiceAliases table.
    /// </summary>
    public class EInvoiceAliases : GenerateTables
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
        /// CurrentAccountId is a non-nullable int, so an unset value reads as 0.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }

        /// <summary>
        /// Alias allows up to 255 characters by its tag, and nothing here enforces that limit.
        /// </summary>
        [Description("nvarchar-255")]
        public string Alias { get; set; }

        /// <summary>
        /// StartDate is tagged "date" yet typed DateTime, and it is non-nullable, so an unset value
        /// is DateTime.MinValue rather than null.
        /// </summary>
        [Description("date")]
        public DateTime StartDate { get; set; }


        /// <summary>
        /// Copies all eleven properties from the argument into a new EInvoiceAlias.
        /// </summary>
        public EInvoiceAlias ToEntityModel(EInvoiceAliases entity)
        {
            // A null row maps to null.
            if (entity == null)
            {
                return null;
            }

            return new EInvoiceAlias()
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
                Alias = entity.Alias,
                StartDate = entity.StartDate,
            };
        }
        /// <summary>
        /// Initializes a new instance of the EInvoiceAliases class.
        /// </summary>
        public EInvoiceAliases(SqlCommand km, bool create = false) : base(km, create)
        {
        }
    }
}
