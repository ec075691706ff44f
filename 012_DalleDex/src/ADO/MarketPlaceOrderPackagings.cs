/*
 * Models a table of order packages that each hold an order number, package number and cargo
 * tracking number, and copies an instance into a MarketPlaceOrderPackaging entity. It has the same
 * columns as the packaging log class except Statu and Description. As with the invoice and
 * packaging log classes, create must be given explicitly to the constructor.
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
    public class MarketPlaceOrderPackagings : GenerateTables
    {
        /// <summary>
        /// Copies each column from the argument into a new entity, and returns null for a null
        /// argument instead of throwing.
        /// </summary>
        public MarketPlaceOrderPackaging ToEntityModel(MarketPlaceOrderPackagings entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderPackaging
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
                CargoTrackingNumber = entity.CargoTrackingNumber
            };
        }
        /// <summary>
        /// create has no default value, so callers must pass it. The body is empty, and both
        /// arguments go to GenerateTables.
        /// </summary>
        public MarketPlaceOrderPackagings(SqlCommand km, bool create) : base(km, create)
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
        /// The three text columns are tagged nvarchar-250. As strings they can be null, and a null
        /// passes through ToEntityModel unchanged.
        /// </summary>
        [Description("nvarchar-250")]
        public string OrderNumber { get; set; }
        [Description("nvarchar-250")]
        public string PackageNumber { get; set; }
        [Description("nvarchar-250")]
        public string CargoTrackingNumber { get; set; }
    }
}
