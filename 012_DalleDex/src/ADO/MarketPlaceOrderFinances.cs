/*
 * Maps one table of marketplace order finance rows onto a C# class and turns a loaded instance
 * into a MarketPlaceOrderFinance entity. Each public property stands for a column and carries its
 * SQL type text in a Description attribute. The constructor does nothing but pass its SqlCommand
 * and create flag to the GenerateTables base. ToEntityModel is the only logic here, and it is a
 * field-by-field copy that computes nothing.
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
    /// <summary>
    /// Only the SqlCommand constructor is declared, so there is no parameterless constructor and
    /// every instance needs a command object, even one built just for mapping.
    /// </summary>
    public class MarketPlaceOrderFinances : GenerateTables
    {
        /// <summary>
        /// Reads every value from the argument and none from this instance, so any instance can
        /// convert any other. A column added to this class reaches the entity only when it is also
        /// named in the initializer below. Nullable audit fields such as LastModifiedDate pass
        /// their null straight through.
        /// </summary>
        public MarketPlaceOrderFinance ToEntityModel(MarketPlaceOrderFinances entity)
        {
            // A null argument yields null rather than an exception, so callers must check the
            // result before using it.
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderFinance
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceSettingId = entity.MarketPlaceSettingId,
                MarketPlaceType = entity.MarketPlaceType,
                Barcode = entity.Barcode,
                CommissionAmount = entity.CommissionAmount,
                CommissionRate = entity.CommissionRate,
                Country = entity.Country,
                Credit = entity.Credit,
                Debt = entity.Debt,
                Description = entity.Description,
                OrderFinansId = entity.OrderFinansId,
                OrderNumber = entity.OrderNumber,
                PaymentDate = entity.PaymentDate,
                PaymentPeriod = entity.PaymentPeriod,
                SellerId = entity.SellerId,
                SellerRevenue = entity.SellerRevenue,
                TransactionDate = entity.TransactionDate,
                TransactionType = entity.TransactionType
            };
        }
        /// <summary>
        /// create defaults to false. Both arguments go unchanged to the GenerateTables base, and
        /// nothing else runs here.
        /// </summary>
        public MarketPlaceOrderFinances(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        /// <summary>
        /// Id is the only property tagged int* rather than int, which sets it apart from the other
        /// integer columns such as CreatedBy and SellerId.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The modification and deletion audit columns are nullable, so LastModifiedBy,
        /// LastModifiedDate, DeletedBy and DeletedDate can hold null, while CreatedBy and
        /// CreatedDate cannot.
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
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is a byte, in line with its tinyint tag, so it holds values from 0 to
        /// 255.
        /// </summary>
        [Description("tinyint")]
        public byte MarketPlaceType { get; set; }
        [Description("nvarchar-100")]
        public string Barcode { get; set; }
        /// <summary>
        /// CommissionAmount, CommissionRate, Credit, Debt and SellerRevenue are decimal in C# and
        /// are handed to the entity as they are. Nothing here derives one from another.
        /// </summary>
        [Description("float")]
        public decimal CommissionAmount { get; set; }
        [Description("float")]
        public decimal CommissionRate { get; set; }
        [Description("nvarchar-100")]
        public string Country { get; set; }
        [Description("float")]
        public decimal Credit { get; set; }
        [Description("float")]
        public decimal Debt { get; set; }
        [Description("nvarchar-100")]
        public string Description { get; set; }
        [Description("nvarchar-100")]
        public string OrderFinansId { get; set; }
        [Description("nvarchar-100")]
        public string OrderNumber { get; set; }
        /// <summary>
        /// PaymentDate and TransactionDate are non-nullable, so on a new instance that was never
        /// filled they read as DateTime.MinValue rather than null.
        /// </summary>
        [Description("datetime2")]
        public DateTime PaymentDate { get; set; }
        [Description("int")]
        public int PaymentPeriod { get; set; }
        [Description("int")]
        public int SellerId { get; set; }
        [Description("float")]
        public decimal SellerRevenue { get; set; }
        [Description("datetime2")]
        public DateTime TransactionDate { get; set; }
        [Description("nvarchar-100")]
        public string TransactionType { get; set; }
    }
}
