
/*
 * Delete request: a record Id and the KilitliEvrakSilinsin boolean flag.
 */
namespace Reel.Entities.Dtos.TMSDespatchIncomeExpenses
{
    public class TMSDespatchIncomeExpenseDeleteParameterDto
    {
        public int Id { get; set; }
        public bool KilitliEvrakSilinsin { get; set; }
    }
}
