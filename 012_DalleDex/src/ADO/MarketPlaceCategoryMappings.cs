/*
 * Describes one row linking a CategoryCode and CategoryName to an ExternalCategoryId for a
 * marketplace number, with the shared audit columns, as a GenerateTables subclass. ToEntityModel
 * copies all twelve properties into Core.MarketPlaceCategoryMapping and returns null for a null
 * argument. The constructor forwards its SqlCommand and create flag, with create defaulting to
 * false.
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
    public class MarketPlaceCategoryMappings : GenerateTables
    {
        /// <summary>
        /// Only the entity argument is read, so calling this on one instance with another instance
        /// maps the other one.
        /// </summary>
        public Core.MarketPlaceCategoryMapping ToEntityModel(MarketPlaceCategoryMappings entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceCategoryMapping() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, Marketplace = entity.Marketplace, CategoryCode = entity.CategoryCode, CategoryName = entity.CategoryName, ExternalCategoryId = entity.ExternalCategoryId};
        }
        public MarketPlaceCategoryMappings(SqlCommand km, bool create = false) : base(km, create) { }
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
        [Description("tinyint")]
        public byte Marketplace { get; set; }
        [Description("nvarchar-100")]
        public string CategoryCode { get; set; }
        [Description("nvarchar-100")]
        public string CategoryName { get; set; }
        /// <summary>
        /// ExternalCategoryId is text of up to 100 characters, not an int, so an identifier such as
        /// "1234" is stored and compared as a string.
        /// </summary>
        [Description("nvarchar-100")]
        public string ExternalCategoryId { get; set; }
    }
}
