/*
 * One row of a despatch's invoices: the despatch id with the invoice's date, number and total.
 */
using System;


namespace Reel.Entities.Dtos.TMSDespatchInvoices
{
    public class TMSDespatchInvoiceListDto
    {
        public int TMSDespatchId { get; set; }
        public DateTime TMSDespatchInvoiceDocumentDate { get; set; }
        public string TMSDespatchInvoiceDocumentNo { get; set; }
        public decimal TMSDespatchInvoiceTotalPrice { get; set; }
    }
}
