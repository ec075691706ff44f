/*
 * Links one despatch income-expense entry and its despatch to an invoice.
 */
namespace Reel.Entities.Dtos.TMSDespatchInvoices
{
    public class TMSDespatchInvoiceDetailInsertDto
    {
        public int TMSDespatchIncomeExpenseId { get; set; }
        public int TMSDespatchId { get; set; }
    }
}
