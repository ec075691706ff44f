/*
 * Describes one row pairing a Code and a Name with a Marketplace number, plus the shared audit
 * columns, as a GenerateTables subclass. ToEntityModel copies all eleven properties into
 * Core.MarketPlaceBrandMapping and returns null for a null argument. The constructor forwards its
 * SqlCommand and create flag, which defaults to false.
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
    public class MarketPlaceBrandMappings : GenerateTables
    {
        public Core.MarketPlaceBrandMapping ToEntityModel(MarketPlaceBrandMappings entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceBrandMapping() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, Marketplace = entity.Marketplace, Code = entity.Code, Name = entity.Name};
        }
        public MarketPlaceBrandMappings(SqlCommand km, bool create = false) : base(km, create) { }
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
        /// Marketplace is an int column here, while the attribute and category mapping classes hold
        /// it as a tinyint byte. Values above 255 therefore fit only in this table.
        /// </summary>
        [Description("int")]
        public int Marketplace { get; set; }
        [Description("nvarchar-100")]
        public string Code { get; set; }
        [Description("nvarchar-250")]
        public string Name { get; set; }
    }
}
