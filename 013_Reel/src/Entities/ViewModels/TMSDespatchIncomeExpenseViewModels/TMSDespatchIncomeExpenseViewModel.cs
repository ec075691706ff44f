/*
 * Holds one TMSDespatchIncomeExpense line as IViewModel properties: account and despatch links,
 * byte line and movement codes, decimal price, VAT and withholding amounts, category flags, and
 * reflection and lock state. Every amount is stored separately, and nothing here derives one from
 * another.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels
{
    /// <summary>
    /// Row of TMSDespatchIncomeExpense as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSDespatchIncomeExpenseViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSDespatchId { get; set; }
        public int CurrentAccountId { get; set; }
        public byte LineType { get; set; }
        public byte LineMovementType { get; set; }
        public int LineMovementId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so it reads 0 when unset; IsReflected and ReflectedPrice are
        /// set independently of it.
        /// </summary>
        public int ReflectedTMSDespatchIncomeExpenseId { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// TotalPrice, VatPrice, WithholdingPrice and NetPrice are decimals set on their own, so
        /// nothing checks, for example, that a UnitPrice of 10 and a Quantity of 3 give a
        /// TotalPrice of 30.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public decimal WithholdingRate { get; set; }
        public decimal WithholdingPrice { get; set; }
        public decimal NetPrice { get; set; }
        public bool Freight { get; set; }
        public bool Commission { get; set; }
        public bool Cargo { get; set; }
        public bool Fuel { get; set; }
        public int OrderId { get; set; }
        public string Description { get; set; }
        public bool IsReflected { get; set; }
        public decimal ReflectedPrice { get; set; }
        public bool IsLocked { get; set; }
    }
}
