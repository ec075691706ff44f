using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a link between a current account and a type id and maps it to CurrentAccountType.
    /// ToEntityModel copies the ten properties into a new entity, and the constructor forwards the
    /// command and optional create flag to GenerateTables.
    /// </summary>
    public class CurrentAccountTypes : GenerateTables
    {
        /// <summary>
        /// Maps the argument rather than this instance, assigning every property by name.
        /// </summary>
        public CurrentAccountType ToEntityModel(CurrentAccountTypes entity)
        {
            // Null in gives null out, so callers must check the result.
            if (entity == null)
            {
                return null;
            }

            return new CurrentAccountType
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
            
                TypeId = entity.TypeId,
            
            };
        }
        
        /// <summary>
        /// Adds nothing to the base constructor; create is false when not passed.
        /// </summary>
        public CurrentAccountTypes(SqlCommand km,bool create = false) : base(km,create)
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
        /// Both ids are non-nullable ints, so an unset link maps 0 for each.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }
        [Description("int")]
        public int TypeId { get; set; }
        }
}
