/*
 * Describes one row of the Customers table as typed properties, each tagged with a Description
 * string that names its SQL column type, and turns such a row into a Customer entity. The
 * SqlCommand given to the constructor goes straight to the one-argument GenerateTables base
 * constructor, with no create flag. ToEntityModel builds the entity from its argument alone, so
 * the row's data flows one way: from these properties into a new Customer object.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the Customers table.
    /// </summary>
    public class Customers : GenerateTables
    {
        /// <summary>
        /// Only the Id column carries the "int*" marker; every other integer column in this class
        /// is tagged plain "int".
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        [Description("int")]
        public int CreatedBy { get; set; }

        [Description("int")]
        public int RegionId { get; set; }

        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// From here down to DeletedDate the audit columns are nullable in C#, so a row that was
        /// never modified or deleted can hold null in them instead of 0 or DateTime.MinValue.
        /// </summary>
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

        [Description("nvarchar-255")]
        public string Code { get; set; }

        [Description("nvarchar-1000")]
        public string Title { get; set; }

        [Description("nvarchar-1000")]
        public string Title2 { get; set; }

        /// <summary>
        /// String sizes sit after the hyphen in the tag, here 11 for TaxNumber; the auto-property
        /// does not enforce that length when a value is set.
        /// </summary>
        [Description("nvarchar-11")]
        public string TaxNumber { get; set; }

        [Description("nvarchar-255")]
        public string TaxOffice { get; set; }

        [Description("nvarchar-25")]
        public string PhoneNumber { get; set; }

        [Description("nvarchar-25")]
        public string FaxNumber { get; set; }


        /// <summary>
        /// Reads only the entity argument and never this instance's own properties, so calling it
        /// on one instance with another row maps that other row.
        /// </summary>
        public Customer ToEntityModel(Customers entity)
        {
            // A null row yields a null Customer rather than an exception, so callers must check
            // the result.
            if (entity == null)
            {
                return null;
            }

            return new Customer()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                Code = entity.Code,
                FaxNumber = entity.FaxNumber,
                PhoneNumber = entity.PhoneNumber,
                TaxNumber = entity.TaxNumber,
                TaxOffice = entity.TaxOffice,
                Title = entity.Title,
                Title2 = entity.Title2
                 
            };
        }
        /// <summary>
        /// Initializes a new instance of the Customers class.
        /// </summary>
        public Customers(SqlCommand km) : base(km)
        {
        }
    }
}
