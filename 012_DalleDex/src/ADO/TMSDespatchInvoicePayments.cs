/*
 * Holds one payment against a despatch invoice: the invoice id, a payment date, an amount and an
 * approval flag, plus the shared audit and active columns. Each property carries a SQL Server type
 * string. The constructor forwards a SqlCommand and create flag to GenerateTables, and
 * ToEntityModel copies all twelve properties into a Reel TMSDespatchInvoicePayment.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchInvoicePayments : GenerateTables
    {
        /// <summary>
        /// Returns null for a null argument; otherwise it returns a new object with the argument's
        /// values, taken without checks, so an unapproved or zero-amount payment maps just like any
        /// other.
        /// </summary>
        public TMSDespatchInvoicePayment ToEntityModel(TMSDespatchInvoicePayments entity)
        {
            if (entity != null)
            {
                return new TMSDespatchInvoicePayment()
                {
                    Id = entity.Id,
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = entity.CreatedDate,
                    LastModifiedBy = entity.LastModifiedBy,
                    LastModifiedDate = entity.LastModifiedDate,
                    DeletedBy = entity.DeletedBy,
                    DeletedDate = entity.DeletedDate,
                    IsActive = entity.IsActive,
                    TMSDespatchInvoiceId = entity.TMSDespatchInvoiceId,
                    PaymentDate = entity.PaymentDate,
                    PaymentAmount = entity.PaymentAmount,
                    Approved = entity.Approved,

                };
            }
            else
                return null;
        }

        /// <summary>
        /// Unlike most classes here, this one gives create no default, so every caller must pass it
        /// explicitly.
        /// </summary>
        public TMSDespatchInvoicePayments(SqlCommand km, bool create) : base(km, create)
        {

        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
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
        public int TMSDespatchInvoiceId { get; set; }
        /// <summary>
        /// PaymentDate is tagged date rather than datetime2, and a SQL date holds no time of day,
        /// so only the day part of this DateTime has a place in that column. If never set, it reads
        /// DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public System.DateTime PaymentDate { get; set; }
        /// <summary>
        /// PaymentAmount starts at 0, and the class accepts zero or negative values without
        /// complaint.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal PaymentAmount { get; set; }
        /// <summary>
        /// Approved starts false on a new instance and changes only when a caller sets it.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool Approved { get; set; }

    }
}
