using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a per-service maturity for a current account (the account id, the service id and a
    /// Maturity number) and maps it to CurrentAccountMaturityByService. ToEntityModel copies the
    /// eleven properties into a new entity, and the constructor passes the command and a required
    /// flag to GenerateTables.
    /// </summary>
    public class CurrentAccountMaturityByServices : GenerateTables
    {
        /// <summary>
        /// Builds from the argument, not this instance; an argument with ServiceId 3 and Maturity
        /// 30 gives an entity with the same two values.
        /// </summary>
        public CurrentAccountMaturityByService ToEntityModel(CurrentAccountMaturityByServices entity)
        {
            // A null argument yields null instead of an exception.
            if (entity == null)
            {
                return null;
            }

            return new CurrentAccountMaturityByService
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
            
                ServiceId = entity.ServiceId,
            
                Maturity = entity.Maturity,
            
            };
        }
        
        /// <summary>
        /// As in Currencies, create is a required parameter here, with no default.
        /// </summary>
        public CurrentAccountMaturityByServices(SqlCommand km,bool create) : base(km,create)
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
        [Description("int")]
        public int CurrentAccountId { get; set; }
        [Description("int")]
        public int ServiceId { get; set; }
        /// <summary>
        /// A non-nullable int, so an instance never given a maturity maps 0.
        /// </summary>
        [Description("int")]
        public int Maturity { get; set; }
        }
}
