/*
 * Models a DriverCurrentAccounts row, with its eight audit and state columns plus two integer
 * keys, and maps it to a DriverCurrentAccount entity. The constructor forwards the SqlCommand and
 * a create flag, false unless given, to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the DriverCurrentAccounts table.
    /// </summary>
    public class DriverCurrentAccounts : GenerateTables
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
        /// CurrentAccountId and DriverId are the only non-audit columns. Both are plain int and
        /// read 0 on a new instance.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }

        [Description("int")]
        public int DriverId { get; set; }


        /// <summary>
        /// Builds a new DriverCurrentAccount from all ten properties of the argument. The instance
        /// the method is called on is not consulted.
        /// </summary>
        public DriverCurrentAccount ToEntityModel(DriverCurrentAccounts entity)
        {
            // A null row returns null rather than an empty entity.
            if (entity == null)
            {
                return null;
            }

            return new DriverCurrentAccount()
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
                DriverId = entity.DriverId,
            };
        }
        /// <summary>
        /// Initializes a new instance of the DriverCurrentAccounts class.
        /// </summary>
        public DriverCurrentAccounts(SqlCommand km, bool create = false) : base(km, create)
        {
        }
    }
}
