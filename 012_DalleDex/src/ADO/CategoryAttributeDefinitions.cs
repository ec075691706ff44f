/*
 * Holds one category attribute definition as a GenerateTables subclass whose properties carry SQL
 * Server column types in Description attributes, and turns it into the CategoryAttributeDefinition
 * entity. ToEntityModel copies all eleven properties into a new entity, while the constructor only
 * hands its SqlCommand and flag to the base class.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    public class CategoryAttributeDefinitions : GenerateTables
    {
        /// <summary>
        /// Builds the result from the argument, never from this instance, so any instance can map
        /// another one. Each property is assigned by name; an argument with Id 7 and IsActive true
        /// gives an entity with Id 7 and IsActive true.
        /// </summary>
        public CategoryAttributeDefinition ToEntityModel(CategoryAttributeDefinitions entity)
        {
            // A null argument returns null instead of throwing, so callers must handle a null
            // result.
            if (entity == null)
            {
                return null;
            }

            return new CategoryAttributeDefinition
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                CategoryCode = entity.CategoryCode,
            
                AttributeCode = entity.AttributeCode,
            
                AttributeName = entity.AttributeName,
            
            };
        }
        
        /// <summary>
        /// Does no work of its own: the command and create flag go straight to GenerateTables, and
        /// create is false when omitted.
        /// </summary>
        public CategoryAttributeDefinitions(SqlCommand km,bool create = false) : base(km,create)
        {
        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The Description text is plain "int" for both int and int? members, so whether a column
        /// may be null shows only in the CLR type, nullable here.
        /// </summary>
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
        [Description("nvarchar-100")]
        public string CategoryCode { get; set; }
        [Description("nvarchar-100")]
        public string AttributeCode { get; set; }
        [Description("nvarchar-100")]
        public string AttributeName { get; set; }
        }
}
