/*
 * Holds a record that ties a despatch invoice, a despatch and an income or expense line together
 * through three integer ids, alongside the usual creation, modification, deletion and active
 * columns. Each property carries a SQL Server type string. The constructor only forwards its
 * arguments to GenerateTables, and ToEntityModel copies all eleven properties into a Reel
 * TMSDespatchInvoiceDetail.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchInvoiceDetails : GenerateTables
    {
        /// <summary>
        /// Builds its result only from the argument. Null in gives null out; otherwise it returns a
        /// new object holding the same values, so later edits to the source instance do not show up
        /// in the returned one.
        /// </summary>
        public TMSDespatchInvoiceDetail ToEntityModel(TMSDespatchInvoiceDetails entity)
        {
            if (entity != null)
            {
                return new TMSDespatchInvoiceDetail()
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
                    TMSDespatchId = entity.TMSDespatchId,
                    TMSDespatchIncomeExpenseId = entity.TMSDespatchIncomeExpenseId,

                };
            }
            else
                return null;
        }

        /// <summary>
        /// Here create is optional and defaults to false, so new TMSDespatchInvoiceDetails(cmd) is
        /// a valid call.
        /// </summary>
        public TMSDespatchInvoiceDetails(SqlCommand km, bool create = false) : base(km, create)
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
        /// <summary>
        /// The three link ids are plain ints that start at 0. Nothing here checks that they refer
        /// to existing rows, so an unset link reads as 0 rather than null.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int TMSDespatchInvoiceId { get; set; }
        [System.ComponentModel.Description("int")]
        public int TMSDespatchId { get; set; }
        [System.ComponentModel.Description("int")]
        public int TMSDespatchIncomeExpenseId { get; set; }

    }
}
