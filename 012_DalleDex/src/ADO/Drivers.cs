/*
 * Holds one Drivers table row, linking a person and a current account with reference details, and
 * converts it to a Driver entity. Each property's Description string names its SQL column type.
 * The constructor requires the create flag and passes it with the SqlCommand to GenerateTables.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the Drivers table.
    /// </summary>
    public class Drivers : GenerateTables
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
        /// PersonId and CurrentAccountId are non-nullable, so a row built without them carries 0 in
        /// both.
        /// </summary>
        [Description("int")]
        public int PersonId { get; set; }

        [Description("int")]
        public int CurrentAccountId { get; set; }

        /// <summary>
        /// ReferenceTitle allows 128 characters by its tag, while ReferenceNumber allows 10. It is
        /// a string column, so values such as "0012" keep their leading zeros.
        /// </summary>
        [Description("nvarchar-128")]
        public string ReferenceTitle { get; set; }

        [Description("nvarchar-10")]
        public string ReferenceNumber { get; set; }


        /// <summary>
        /// Returns a new Driver with all twelve properties taken from the argument. It reads
        /// nothing from this instance.
        /// </summary>
        public Driver ToEntityModel(Drivers entity)
        {
            // A null row maps to null.
            if (entity == null)
            {
                return null;
            }

            return new Driver()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                PersonId = entity.PersonId,
                CurrentAccountId = entity.CurrentAccountId,
                ReferenceTitle = entity.ReferenceTitle,
                ReferenceNumber = entity.ReferenceNumber,
            };
        }
        /// <summary>
        /// Initializes a new instance of the Drivers class.
        /// </summary>
        public Drivers(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
