/*
 * Holds the columns of one despatch income/expense line for insert or update: ids, the line and
 * movement type bytes, and the amounts from unit price and quantity through total, VAT,
 * withholding and net, plus the reflected price. Each amount is a separate decimal and nothing
 * here computes one from another, so whoever fills it keeps them consistent.
 */
namespace Reel.Entities.Dtos.TMSDespatchIncomeExpenses
{
    public class TMSDespatchIncomeExpenseUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int TMSDespatchId { get; set; }
        public int CurrentAccountId { get; set; }
        public byte LineType { get; set; }
        public byte LineMovementType { get; set; }
        public int LineMovementId { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public decimal WithholdingRate { get; set; }
        public decimal WithholdingPrice { get; set; }
        public decimal NetPrice { get; set; }
        public string Description { get; set; }
        public bool IsReflected { get; set; }
        public decimal ReflectedPrice { get; set; }
    }
}
