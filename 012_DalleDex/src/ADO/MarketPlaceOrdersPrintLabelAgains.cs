/*
 * Holds a small row of OrderNumber, PackageNumber and ReferenceId strings plus the marketplace
 * setting id and type, next to the shared audit columns, on a GenerateTables subclass with SQL
 * type strings in Description attributes. ToEntityModel copies all thirteen declared properties
 * into a MarketPlaceOrdersPrintLabelAgain, so nothing is left out, unlike the order and
 * cargo-result classes.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class MarketPlaceOrdersPrintLabelAgains : GenerateTables
    {
        /// <summary>
        /// Reads only its argument and returns null for null input. Each declared property has a
        /// matching assignment, so any new column needs a line here too.
        /// </summary>
        public MarketPlaceOrdersPrintLabelAgain ToEntityModel(MarketPlaceOrdersPrintLabelAgains entity)
        {
            if (entity is null) return null;
            return new MarketPlaceOrdersPrintLabelAgain
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                OrderNumber = entity.OrderNumber,
                PackageNumber = entity.PackageNumber,
                ReferenceId = entity.ReferenceId,
                MarketPlaceSettingId = entity.MarketPlaceSettingId,
                MarketPlaceType = entity.MarketPlaceType
            };
        }

        /// <summary>
        /// create defaults to false, so a caller may pass only the command.
        /// </summary>
        public MarketPlaceOrdersPrintLabelAgains(SqlCommand km, bool create = false) : base(km, create)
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
        [Description("nvarchar-250")]
        public string OrderNumber { get; set; }
        [Description("nvarchar-250")]
        public string PackageNumber { get; set; }
        [Description("nvarchar-250")]
        public string ReferenceId { get; set; }
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is an int here, as in the cargo-result class, not the byte used by
        /// MarketPlaceOrders and MarketPlaceSettings.
        /// </summary>
        [Description("int")]
        public int MarketPlaceType { get; set; }
    }
}
