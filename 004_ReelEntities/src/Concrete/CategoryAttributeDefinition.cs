/*
 * Holds one attribute definition as plain properties: the audit block plus a category code, an
 * attribute code and an attribute name.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the CategoryAttributeDefinitions table (DalleDex.ADO.CategoryAttributeDefinitions).
    /// </summary>
    public class CategoryAttributeDefinition : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// CategoryCode is a string rather than an int id of the kind the other link fields in this
        /// folder use.
        /// </summary>
        public string CategoryCode { get; set; }
        public string AttributeCode { get; set; }
        public string AttributeName { get; set; }
    }
}
