using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a currency record (a Symbol and a Name on top of the audit fields) and maps it to the
    /// Currency entity. ToEntityModel copies its ten properties into a new Currency, and the
    /// constructor passes the command and a required create flag to GenerateTables.
    /// </summary>
    public class Currencies : GenerateTables
    {
        /// <summary>
        /// Reads the argument only; each property is copied by name and a null argument returns
        /// null.
        /// </summary>
        public Currency ToEntityModel(Currencies entity)
        {
            if (entity == null)
            {
                return null;
            }

            return new Currency
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                Symbol = entity.Symbol,
            
                Name = entity.Name,
            
            };
        }
        
        /// <summary>
        /// Here create has no default, so each caller must pass it, unlike the optional flag in
        /// most sibling classes.
        /// </summary>
        public Currencies(SqlCommand km,bool create) : base(km,create)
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
        /// Symbol is text of up to nvarchar-15, so a symbol may be longer than one character.
        /// </summary>
        [Description("nvarchar-15")]
        public string Symbol { get; set; }
        [Description("nvarchar-255")]
        public string Name { get; set; }
        }
}
