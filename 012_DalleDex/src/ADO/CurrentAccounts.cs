using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a current account record (tax office, region and payment plan ids, tax and citizen
    /// numbers, two titles, phone and several email fields, IBAN, e-invoice fields and a lock flag)
    /// as a GenerateTables subclass with SQL Server column types in Description attributes.
    /// ToEntityModel copies the audit fields, the ids, the tax and contact data and IsLocked into a
    /// new CurrentAccount, and the constructor forwards the SqlCommand and optional flag to the
    /// base class.
    /// </summary>
    public class CurrentAccounts : GenerateTables
    {
        /// <summary>
        /// Reads only the argument; every value named below is assigned in turn, so an argument
        /// with IsLocked true gives an entity with IsLocked true.
        /// </summary>
        public CurrentAccount ToEntityModel(CurrentAccounts entity)
        {
            // A null argument returns null rather than throwing.
            if (entity == null)
            {
                return null;
            }

            return new CurrentAccount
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
            
                RegionId = entity.RegionId,
            
                PaymentPlanId = entity.PaymentPlanId,
            
                TaxNumber = entity.TaxNumber,
            
                CitizenNumber = entity.CitizenNumber,
            
                Title = entity.Title,
            
                Title2 = entity.Title2,
            
                PhoneNumber = entity.PhoneNumber,
            
                Email = entity.Email,
            
                KepEmail = entity.KepEmail,
            
                ConsensusEmail = entity.ConsensusEmail,
            
                Iban = entity.Iban,
            
                IsLocked = entity.IsLocked,
            
            };
        }
        
        /// <summary>
        /// Passes the command and the create flag, false unless given, to GenerateTables.
        /// </summary>
        public CurrentAccounts(SqlCommand km,bool create = false) : base(km,create)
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
        /// The three ids here are non-nullable ints, so an unset one maps 0.
        /// </summary>
        [Description("int")]
        public int TaxOfficeId { get; set; }
        [Description("int")]
        public int RegionId { get; set; }
        [Description("int")]
        public int PaymentPlanId { get; set; }
        /// <summary>
        /// TaxNumber is sized nvarchar-10 here, while CitizenNumber below is nvarchar-11.
        /// </summary>
        [Description("nvarchar-10")]
        public string TaxNumber { get; set; }
        [Description("nvarchar-11")]
        public string CitizenNumber { get; set; }
        [Description("nvarchar-1000")]
        public string Title { get; set; }
        [Description("nvarchar-500")]
        public string Title2 { get; set; }
        [Description("nvarchar-25")]
        public string PhoneNumber { get; set; }
        [Description("nvarchar-100")]
        public string Email { get; set; }
        [Description("nvarchar-100")]
        public string KepEmail { get; set; }
        [Description("nvarchar-100")]
        public string ConsensusEmail { get; set; }
        /// <summary>
        /// IBAN text here is nvarchar-32, smaller than the nvarchar-150 used in Companies.
        /// </summary>
        [Description("nvarchar-32")]
        public string Iban { get; set; }
        [Description("bit")]
        public bool IsEInvoice { get; set; }
        [Description("datetime2")]
        public DateTime? EInvoiceStartDate { get; set; }
        /// <summary>
        /// A non-nullable bool, so an account is unlocked, false, unless set.
        /// </summary>
        [Description("bit")]
        public bool IsLocked { get; set; }
        }
}
