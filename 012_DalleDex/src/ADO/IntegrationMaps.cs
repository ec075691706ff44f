/*
 * Describes one row that holds a table name and two string identifiers, TableId and ErpTableId, on
 * top of the shared audit columns, as a GenerateTables subclass. ToEntityModel copies all eleven
 * properties into a new Core.IntegrationMap and returns null for a null argument. The constructor
 * only forwards its SqlCommand and create flag to the base.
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
    public class IntegrationMaps : GenerateTables
    {
        public Core.IntegrationMap ToEntityModel(IntegrationMaps entity)
        {
            if (entity == null) { return null; }
            return new Core.IntegrationMap() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, TableName = entity.TableName, TableId = entity.TableId, ErpTableId = entity.ErpTableId};
        }
        public IntegrationMaps(SqlCommand km, bool create) : base(km, create) { }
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
        [Description("nvarchar-100")]
        public string TableName { get; set; }
        /// <summary>
        /// Both identifiers are strings of up to 50 characters rather than int, so lookups must
        /// compare them as text, for example "42" and not 42.
        /// </summary>
        [Description("nvarchar-50")]
        public string TableId { get; set; }
        [Description("nvarchar-50")]
        public string ErpTableId { get; set; }
    }
}
