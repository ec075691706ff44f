using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a country record (local, full and English names, two- and three-letter codes, phone
    /// code and currency code) and maps it to the Country entity. ToEntityModel copies all fifteen
    /// properties into a new Country one by one, and the constructor only forwards its command and
    /// optional flag to GenerateTables.
    /// </summary>
    public class Countries : GenerateTables
    {
        /// <summary>
        /// Copies from the argument, never this instance; text values are assigned as they are,
        /// with no trimming or case change.
        /// </summary>
        public Country ToEntityModel(Countries entity)
        {
            // A null argument returns null rather than throwing.
            if (entity == null)
            {
                return null;
            }

            return new Country
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                Name = entity.Name,
            
                FullName = entity.FullName,
            
                EnglishName = entity.EnglishName,
            
                Alpha2Code = entity.Alpha2Code,
            
                Alpha3Code = entity.Alpha3Code,
            
                PhoneCode = entity.PhoneCode,
            
                CurrencyCode = entity.CurrencyCode,
            
            };
        }
        
        /// <summary>
        /// Forwards the command and create flag, false when omitted, to the base class.
        /// </summary>
        public Countries(SqlCommand km,bool create = false) : base(km,create)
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
        [Description("nvarchar-250")]
        public string Name { get; set; }
        [Description("nvarchar-500")]
        public string FullName { get; set; }
        [Description("nvarchar-250")]
        public string EnglishName { get; set; }
        /// <summary>
        /// The two code columns are sized nvarchar-2 and nvarchar-3, matching two- and three-letter
        /// codes.
        /// </summary>
        [Description("nvarchar-2")]
        public string Alpha2Code { get; set; }
        [Description("nvarchar-3")]
        public string Alpha3Code { get; set; }
        /// <summary>
        /// PhoneCode and CurrencyCode are both nvarchar-5 strings, so a leading plus sign or zeros
        /// are kept as text.
        /// </summary>
        [Description("nvarchar-5")]
        public string PhoneCode { get; set; }
        [Description("nvarchar-5")]
        public string CurrencyCode { get; set; }
        }
}
