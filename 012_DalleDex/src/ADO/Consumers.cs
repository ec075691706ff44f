using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a consumer record (audit fields, tax number, first and last names, title, phone and
    /// mobile numbers) and maps it to the Consumer entity. ToEntityModel copies all fourteen
    /// properties into a new Consumer by name, and the constructor only forwards the SqlCommand and
    /// flag to GenerateTables.
    /// </summary>
    public class Consumers : GenerateTables
    {
        /// <summary>
        /// Builds from the argument, not this instance, assigning every property in turn; nullable
        /// audit values such as DeletedBy stay null when null.
        /// </summary>
        public Consumer ToEntityModel(Consumers entity)
        {
            // Null in gives null out instead of an exception.
            if (entity == null)
            {
                return null;
            }

            return new Consumer
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                TaxNumber = entity.TaxNumber,
            
                FirstName = entity.FirstName,
            
                LastName = entity.LastName,
            
                Title = entity.Title,
            
                PhoneNumber = entity.PhoneNumber,
            
                MobileNumber = entity.MobileNumber,
            
            };
        }
        
        /// <summary>
        /// Passes the command and the create flag, false unless given, to the base constructor.
        /// </summary>
        public Consumers(SqlCommand km,bool create = false) : base(km,create)
        {
        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Held as a string rather than a number, so leading zeros in a tax number are kept.
        /// </summary>
        [Description("nvarchar-11")]
        public string TaxNumber { get; set; }
        [Description("nvarchar-128")]
        public string FirstName { get; set; }
        [Description("nvarchar-128")]
        public string LastName { get; set; }
        [Description("nvarchar-255")]
        public string Title { get; set; }
        /// <summary>
        /// Phone and mobile numbers are both nvarchar-25 text, so separators and prefixes are kept
        /// as entered.
        /// </summary>
        [Description("nvarchar-25")]
        public string PhoneNumber { get; set; }
        [Description("nvarchar-25")]
        public string MobileNumber { get; set; }
        }
}
