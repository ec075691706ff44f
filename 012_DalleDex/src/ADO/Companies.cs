/*
 * Holds a company record (audit fields, tax office and tax number, title and names, commercial
 * number, start date, web, email and IBAN data) as a GenerateTables subclass with SQL Server
 * column types in Description attributes. ToEntityModel copies all nineteen properties one by one
 * into a new Company, so the two classes must be changed together when a field is added. The
 * constructor just hands its SqlCommand and optional create flag to the base class.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    public class Companies : GenerateTables
    {
        /// <summary>
        /// Works on the argument alone and ignores this instance. Reference-typed strings are
        /// assigned as references, so the entity and the source share the same string instances,
        /// which cannot change because strings are immutable.
        /// </summary>
        public Company ToEntityModel(Companies entity)
        {
            // Null in gives null out, with no exception.
            if (entity == null)
            {
                return null;
            }

            return new Company
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                TaxOfficeId = entity.TaxOfficeId,
            
                TaxNumber = entity.TaxNumber,
            
                Title = entity.Title,
            
                FirstName = entity.FirstName,
            
                FamilyName = entity.FamilyName,
            
                CommercialNumber = entity.CommercialNumber,
            
                StartDate = entity.StartDate,
            
                WebSiteUrl = entity.WebSiteUrl,
            
                Email = entity.Email,
            
                RegisteredEmail = entity.RegisteredEmail,
            
                Iban = entity.Iban,
            
            };
        }
        
        /// <summary>
        /// Passes the command and the create flag, false unless given, to GenerateTables.
        /// </summary>
        public Companies(SqlCommand km,bool create = false) : base(km,create)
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
        /// A non-nullable int, so an unset tax office maps as 0 rather than null.
        /// </summary>
        [Description("int")]
        public int TaxOfficeId { get; set; }
        [Description("nvarchar-11")]
        public string TaxNumber { get; set; }
        [Description("nvarchar-500")]
        public string Title { get; set; }
        [Description("nvarchar-150")]
        public string FirstName { get; set; }
        [Description("nvarchar-150")]
        public string FamilyName { get; set; }
        [Description("nvarchar-50")]
        public string CommercialNumber { get; set; }
        /// <summary>
        /// Declared as date rather than the datetime2 of the audit fields, and as a non-nullable
        /// DateTime it holds DateTime.MinValue when never set.
        /// </summary>
        [Description("date")]
        public DateTime StartDate { get; set; }
        [Description("nvarchar-150")]
        public string WebSiteUrl { get; set; }
        [Description("nvarchar-150")]
        public string Email { get; set; }
        [Description("nvarchar-150")]
        public string RegisteredEmail { get; set; }
        [Description("nvarchar-150")]
        public string Iban { get; set; }
        }
}
