/*
 * Holds one expense account as plain properties: type, class and group ids, a code and a name, a
 * byte currency code, a unit id and a VAT rate.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the ExpenseAccounts table (DalleDex.ADO.ExpenseAccounts).
    /// </summary>
    public class ExpenseAccount : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int ExpenseTypeId { get; set; }
        public int ExpenseClassId { get; set; }
        public int ExpenseGroupId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public byte Currency { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// VatRate is a decimal, and Currency is a byte code rather than a link to the int Id of
        /// the Currency entity.
        /// </summary>
        public decimal VatRate { get; set; }
    }
}
