/*
 * Holds a despatch invoice header: the current account, an invoice type byte, a document date and
 * number, and the total, VAT rate, VAT amount and net amount, plus the shared audit and active
 * columns. Each property carries a SQL Server type string. The constructor forwards its arguments
 * to GenerateTables, and ToEntityModel copies all sixteen properties into a Reel
 * TMSDespatchInvoice. No amount is calculated here.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchInvoices : GenerateTables
    {
        /// <summary>
        /// Reads only from the argument and returns null when it is null. Otherwise it returns a
        /// new TMSDespatchInvoice whose fields are assigned directly from the matching properties,
        /// with no rounding or conversion in between.
        /// </summary>
        public TMSDespatchInvoice ToEntityModel(TMSDespatchInvoices entity)
        {
            if (entity != null)
            {
                return new TMSDespatchInvoice()
                {
                    Id = entity.Id,
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = entity.CreatedDate,
                    LastModifiedBy = entity.LastModifiedBy,
                    LastModifiedDate = entity.LastModifiedDate,
                    DeletedBy = entity.DeletedBy,
                    DeletedDate = entity.DeletedDate,
                    IsActive = entity.IsActive,
                    CurrentAccountId = entity.CurrentAccountId,
                    InvoiceType = entity.InvoiceType,
                    DocumentDate = entity.DocumentDate,
                    DocumentNo = entity.DocumentNo,
                    TotalPrice = entity.TotalPrice,
                    VatRate = entity.VatRate,
                    VatPrice = entity.VatPrice,
                    NetPrice = entity.NetPrice,

                };
            }
            else
                return null;
        }

        /// <summary>
        /// create is optional and defaults to false; both values are handed to GenerateTables
        /// unchanged.
        /// </summary>
        public TMSDespatchInvoices(SqlCommand km, bool create = false) : base(km, create)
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
        public int CurrentAccountId { get; set; }
        /// <summary>
        /// InvoiceType is a byte matching tinyint, so it can hold only 0 to 255, and this class
        /// attaches no meaning to any of those values.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte InvoiceType { get; set; }
        [System.ComponentModel.Description("date")]
        public System.DateTime DocumentDate { get; set; }
        /// <summary>
        /// DocumentNo is tagged nvarchar-MAX, unlike the fixed-length strings elsewhere, and stays
        /// null until set.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-MAX")]
        public string DocumentNo { get; set; }
        /// <summary>
        /// TotalPrice, VatRate, VatPrice and NetPrice are independent. With TotalPrice 100 and
        /// VatRate 20, VatPrice stays at whatever was assigned (0 on a new instance) until a caller
        /// sets it, and NetPrice likewise.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal TotalPrice { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal VatRate { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal VatPrice { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal NetPrice { get; set; }

    }
}
