/*
 * Insert-or-update payload for an expense account, with audit fields, type, class and group keys,
 * code, name, currency, unit and VAT rate. Currency is a single byte, so it holds only values from
 * 0 to 255.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.ExpenseAccounts
{
    public class ExpenseAccountUpsertDto
    {
        public int Id { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public int? LastModifiedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public int ExpenseTypeId { get; set; }

        public int ExpenseClassId { get; set; }

        public int ExpenseGroupId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public byte Currency { get; set; }

        public int UnitId { get; set; }

        public decimal VatRate { get; set; }
    }
}
