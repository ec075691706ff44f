/*
 * Holds a category attribute value definition (audit fields, marketplace number, external value
 * and name, and the id of its attribute definition) and maps it to
 * CategoryAttributeValueDefinition. ToEntityModel copies each of the twelve properties into a new
 * entity by name, and the constructor passes its command and flag to GenerateTables unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    public class CategoryAttributeValueDefinitions : GenerateTables
    {
        /// <summary>
        /// Reads only the argument, not this instance; every field, nullable audit values included,
        /// is assigned as it stands, so a null DeletedDate stays null in the entity.
        /// </summary>
        public CategoryAttributeValueDefinition ToEntityModel(CategoryAttributeValueDefinitions entity)
        {
            // A null argument gives a null entity rather than an exception.
            if (entity == null)
            {
                return null;
            }

            return new CategoryAttributeValueDefinition
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                Marketplace = entity.Marketplace,
            
                ExternalAttributeValue = entity.ExternalAttributeValue,
            
                ExternalAttributeValueName = entity.ExternalAttributeValueName,
            
                CategoryAttributeDefinitionId = entity.CategoryAttributeDefinitionId,
            
            };
        }
        
        /// <summary>
        /// Forwards the command and optional create flag, false by default, to the base constructor
        /// and adds nothing.
        /// </summary>
        public CategoryAttributeValueDefinitions(SqlCommand km,bool create = false) : base(km,create)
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
        public int Marketplace { get; set; }
        [Description("nvarchar-100")]
        public string ExternalAttributeValue { get; set; }
        /// <summary>
        /// The name column has a larger nvarchar size than the value column above it.
        /// </summary>
        [Description("nvarchar-150")]
        public string ExternalAttributeValueName { get; set; }
        /// <summary>
        /// A non-nullable int, so an instance whose definition id was never set maps 0.
        /// </summary>
        [Description("int")]
        public int CategoryAttributeDefinitionId { get; set; }
        }
}
