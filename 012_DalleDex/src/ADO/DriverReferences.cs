/*
 * Represents a DriverReferences row with contact and identity columns, each tagged with a SQL type
 * string, and maps it onto a DriverReference entity. The constructor requires the create flag and
 * hands it with the SqlCommand to the GenerateTables base.
 */
namespace DalleDex.ADO
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Represents a row in the DriverReferences table.
    /// </summary>
    public class DriverReferences : GenerateTables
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
        /// PhoneNumber is tagged nvarchar-25 and Email nvarchar-150. Neither length is checked by
        /// these auto-properties.
        /// </summary>
        [Description("nvarchar-25")]
        public string PhoneNumber { get; set; }

        [Description("nvarchar-150")]
        public string Email { get; set; }

        /// <summary>
        /// FirsName is used under that exact spelling both here and in DriverReference, so renaming
        /// only one side stops the mapping below from compiling.
        /// </summary>
        [Description("nvarchar-128")]
        public string FirsName { get; set; }

        [Description("nvarchar-128")]
        public string LastName { get; set; }

        /// <summary>
        /// CitizenNumber is a string tagged nvarchar-11 rather than a number, so any leading zeros
        /// are kept as typed.
        /// </summary>
        [Description("nvarchar-11")]
        public string CitizenNumber { get; set; }

        /// <summary>
        /// BirthDate is tagged "date" rather than "datetime2" but still uses DateTime, so the C#
        /// value can carry a time of day; the tag alone does not strip it.
        /// </summary>
        [Description("date")]
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// Copies all fourteen properties from the argument into a new DriverReference.
        /// </summary>
        public DriverReference ToEntityModel(DriverReferences entity)
        {
            // A null row yields null.
            if (entity == null)
            {
                return null;
            }

            return new DriverReference()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                PhoneNumber = entity.PhoneNumber,
                Email = entity.Email,
                FirsName = entity.FirsName,
                LastName = entity.LastName,
                CitizenNumber = entity.CitizenNumber,
                BirthDate = entity.BirthDate,
            };
        }
        /// <summary>
        /// Initializes a new instance of the DriverReferences class.
        /// </summary>
        public DriverReferences(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
