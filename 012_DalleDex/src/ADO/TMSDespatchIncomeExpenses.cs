/*
 * Holds the values of one despatch income or expense line as settable properties, each tagged with
 * a Description string that names a SQL Server column type. It gets its table handling from
 * GenerateTables through a constructor that only forwards a SqlCommand and a create flag.
 * ToEntityModel turns an instance into a Reel TMSDespatchIncomeExpense by copying every property
 * one to one, so the two shapes have to be kept in step by hand. No property is derived from
 * another: quantities, prices, VAT and withholding are stored exactly as callers set them.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Apart from the mapping method, the class has only auto-properties. Adding a column therefore
    /// means adding a property with its type attribute here and a matching assignment in
    /// ToEntityModel; without that assignment the value never reaches the entity.
    /// </summary>
    public class TMSDespatchIncomeExpenses : GenerateTables
    {
        /// <summary>
        /// Reads only from its argument and never from this instance, so any instance will do,
        /// including the one it is called on (x.ToEntityModel(x)). Value-type fields become
        /// independent copies, and the string Description is shared as the same immutable
        /// reference.
        /// </summary>
        public TMSDespatchIncomeExpense ToEntityModel(TMSDespatchIncomeExpenses entity)
        {
            // A null argument gives a null result instead of an exception, so a caller mapping a
            // lookup that found nothing gets null back and must handle it.
            if (entity != null)
            {
                return new TMSDespatchIncomeExpense()
                {
                    Id = entity.Id,
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = entity.CreatedDate,
                    LastModifiedBy = entity.LastModifiedBy,
                    LastModifiedDate = entity.LastModifiedDate,
                    DeletedBy = entity.DeletedBy,
                    DeletedDate = entity.DeletedDate,
                    IsActive = entity.IsActive,
                    TMSDespatchId = entity.TMSDespatchId,
                    CurrentAccountId = entity.CurrentAccountId,
                    LineType = entity.LineType,
                    LineMovementType = entity.LineMovementType,
                    LineMovementId = entity.LineMovementId,
                    ReflectedTMSDespatchIncomeExpenseId = entity.ReflectedTMSDespatchIncomeExpenseId,
                    UnitPrice = entity.UnitPrice,
                    Quantity = entity.Quantity,
                    TotalPrice = entity.TotalPrice,
                    VatRate = entity.VatRate,
                    VatPrice = entity.VatPrice,
                    WithholdingRate = entity.WithholdingRate,
                    WithholdingPrice = entity.WithholdingPrice,
                    NetPrice = entity.NetPrice,
                    Freight = entity.Freight,
                    Commission = entity.Commission,
                    Cargo = entity.Cargo,
                    Fuel = entity.Fuel,
                    OrderId = entity.OrderId,
                    Description = entity.Description,
                    IsReflected = entity.IsReflected,
                    ReflectedPrice = entity.ReflectedPrice,
                    IsLocked = entity.IsLocked,

                };
            }
            else
                return null;
        }

        /// <summary>
        /// Passes both arguments straight to GenerateTables and does nothing else; create is false
        /// when the caller leaves it out.
        /// </summary>
        public TMSDespatchIncomeExpenses(SqlCommand km, bool create = false) : base(km, create)
        {

        }

        /// <summary>
        /// Id is the only property here whose type string ends in an asterisk, and every class in
        /// this folder marks its Id the same way.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// The LastModified and Deleted pairs are nullable, so a record never changed or deleted
        /// can hold null in them, and ToEntityModel passes those nulls on as they are. CreatedBy
        /// and CreatedDate are not nullable: if never set, they read 0 and DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("int")]
        public int TMSDespatchId { get; set; }
        [System.ComponentModel.Description("int")]
        public int CurrentAccountId { get; set; }
        /// <summary>
        /// LineType and LineMovementType are bytes, which matches tinyint's range of 0 to 255. An
        /// int value needs an explicit cast to fit, and in an unchecked context (int)256 cast to
        /// byte becomes 0.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte LineType { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte LineMovementType { get; set; }
        [System.ComponentModel.Description("int")]
        public int LineMovementId { get; set; }
        [System.ComponentModel.Description("int")]
        public int ReflectedTMSDespatchIncomeExpenseId { get; set; }
        /// <summary>
        /// The eight amount and rate properties do not update one another. Setting UnitPrice to 10
        /// and Quantity to 3 leaves TotalPrice at whatever it held (0 on a new instance) until a
        /// caller sets 30 itself. VatPrice, WithholdingPrice and NetPrice behave the same way.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal UnitPrice { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal Quantity { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal TotalPrice { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal VatRate { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal VatPrice { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal WithholdingRate { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal WithholdingPrice { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal NetPrice { get; set; }
        /// <summary>
        /// Freight, Commission, Cargo and Fuel are separate flags, and nothing in this class stops
        /// more than one of them being true at once.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool Freight { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Commission { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Cargo { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Fuel { get; set; }
        [System.ComponentModel.Description("bit")]
        public int OrderId { get; set; }
        /// <summary>
        /// Description is null until it is set. The nvarchar-255 string carries the column length,
        /// but this class neither trims the text nor checks it against that length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-255")]
        public string Description { get; set; }
        /// <summary>
        /// IsReflected, ReflectedPrice and ReflectedTMSDespatchIncomeExpenseId are set
        /// independently, so clearing the flag leaves the price and the id as they were.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool IsReflected { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ReflectedPrice { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsLocked { get; set; }

    }
}
