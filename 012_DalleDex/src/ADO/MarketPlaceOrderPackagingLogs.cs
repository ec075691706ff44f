/*
 * Models a log table of packaging events, each holding an order number, package number, cargo
 * tracking number, status text and description, and copies an instance into a
 * MarketPlaceOrderPackagingLog entity. Rows refer to orders by the text OrderNumber rather than by
 * an int order id. The constructor requires create and forwards it with the SqlCommand to
 * GenerateTables.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

/* 
 * This class is managed automatically with SqlReflection modelling.
 */
namespace DalleDex.ADO
{
    public class MarketPlaceOrderPackagingLogs : GenerateTables
    {
        /// <summary>
        /// Copies each listed column from the argument into a new entity. A null argument returns
        /// null.
        /// </summary>
        public MarketPlaceOrderPackagingLog ToEntityModel(MarketPlaceOrderPackagingLogs entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderPackagingLog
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
                CargoTrackingNumber = entity.CargoTrackingNumber,
                Statu = entity.Statu,
                Description = entity.Description
            };
        }
        /// <summary>
        /// create has no default, so every caller must pass it. Both arguments go straight to the
        /// base.
        /// </summary>
        public MarketPlaceOrderPackagingLogs(SqlCommand km, bool create) : base(km, create)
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
        /// All five text columns in this class are tagged nvarchar-250.
        /// </summary>
        [Description("nvarchar-250")]
        public string OrderNumber { get; set; }
        [Description("nvarchar-250")]
        public string PackageNumber { get; set; }
        [Description("nvarchar-250")]
        public string CargoTrackingNumber { get; set; }
        /// <summary>
        /// Statu holds status text, and this class sets no value for it and has no fixed list of
        /// values.
        /// </summary>
        [Description("nvarchar-250")]
        public string Statu { get; set; }
        [Description("nvarchar-250")]
        public string Description { get; set; }
    }
}
