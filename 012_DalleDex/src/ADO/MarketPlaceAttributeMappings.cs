/*
 * Describes one row that matches a CategoryAttributeDefinitionId to an external attribute code for
 * a marketplace number, with a Required flag, on top of the shared audit columns, as a
 * GenerateTables subclass. ToEntityModel copies all twelve properties into
 * Core.MarketPlaceAttributeMapping and returns null for a null argument.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Core = Reel.Entities.Concrete;
using Reel.Entities.Concrete;
using TeldaRia;
using ReelClassLibrary;
using DalleDex.Structure;
namespace DalleDex.ADO
{
    public class MarketPlaceAttributeMappings : GenerateTables
    {
        public Core.MarketPlaceAttributeMapping ToEntityModel(MarketPlaceAttributeMappings entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceAttributeMapping() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, Marketplace = entity.Marketplace, CategoryAttributeDefinitionId = entity.CategoryAttributeDefinitionId, ExternalAttributeCode = entity.ExternalAttributeCode, Required = entity.Required};
        }
        /// <summary>
        /// Create defaults to false here, unlike the constructors that demand it, so new
        /// MarketPlaceAttributeMappings(km) passes false to the GenerateTables base.
        /// </summary>
        public MarketPlaceAttributeMappings(SqlCommand km, bool create = false) : base(km, create) { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Marketplace is a tinyint held as a byte, so its values run from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte Marketplace { get; set; }
        [Description("int")]
        public int CategoryAttributeDefinitionId { get; set; }
        [Description("nvarchar-100")]
        public string ExternalAttributeCode { get; set; }
        /// <summary>
        /// Required is a non-nullable bit, so a row whose flag is never set reads false.
        /// </summary>
        [Description("bit")]
        public bool Required { get; set; }
    }
}
