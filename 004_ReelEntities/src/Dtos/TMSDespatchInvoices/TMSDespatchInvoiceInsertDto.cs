/*
 * Holds what is needed to insert one invoice: the account, the number, the type and the date, the
 * total, VAT and withholding figures with the net price, an attached file described by name,
 * extension and directory, and detail lines that tie the invoice to despatch income-expense
 * entries. The amounts are plain values, and nothing here derives one from another.
 */
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;


namespace Reel.Entities.Dtos.TMSDespatchInvoices
{
    public class TMSDespatchInvoiceInsertDto
    {
        public TMSDespatchInvoiceInsertDto()
        {
            // Starts empty so callers can add detail lines without a null check.
            TMSDespatchInvoiceDetails = new List<TMSDespatchInvoiceDetailInsertDto>();
        }

        public int CreatedBy { get; set; }
        
        public int CurrentAccountId { get; set; }
        public string InvoiceNumber { get; set; }
        public InvoiceTypes InvoiceType { get; set; }
        public DateTime DocumentDate { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }

        public decimal WithholdingRate { get; set; }
        public decimal WithholdingPrice { get; set; }
        public decimal NetPrice { get; set; }

        public string FileName { get; set; }
        public string Extension { get; set; }
        public string DirectoryPath { get; set; }
        public AttachmentType AttachmentType { get; set; }

        public List<TMSDespatchInvoiceDetailInsertDto> TMSDespatchInvoiceDetails { get; set; }
    }
}
