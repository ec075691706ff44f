/*
 * Describes one log row attached to a MarketPlaceInvoiceId, carrying a Description text and a Tip
 * byte on top of the shared audit columns, as a GenerateTables subclass. ToEntityModel copies all
 * eleven properties into Core.MarketPlaceInvoiceLog and returns null for a null argument. The
 * constructor forwards its SqlCommand and create flag, which callers must supply.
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
    public class MarketPlaceInvoiceLogs : GenerateTables
    {
        public Core.MarketPlaceInvoiceLog ToEntityModel(MarketPlaceInvoiceLogs entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceInvoiceLog() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, MarketPlaceInvoiceId = entity.MarketPlaceInvoiceId, Description = entity.Description, Tip = entity.Tip};
        }
        public MarketPlaceInvoiceLogs(SqlCommand km, bool create) : base(km, create) { }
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
        [Description("int")]
        public int MarketPlaceInvoiceId { get; set; }
        /// <summary>
        /// Description allows up to 5000 characters, the widest text column among these classes.
        /// </summary>
        [Description("nvarchar-5000")]
        public string Description { get; set; }
        /// <summary>
        /// Tip is a tinyint byte, so it holds 0 through 255.
        /// </summary>
        [Description("tinyint")]
        public byte Tip { get; set; }
    }
}
