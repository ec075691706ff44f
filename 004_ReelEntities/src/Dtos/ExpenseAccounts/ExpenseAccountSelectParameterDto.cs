/*
 * Empty parameter holder for the expense account selection query, with no filters.
 */
namespace Reel.Entities.Dtos.ExpenseAccounts
{
    public class ExpenseAccountSelectParameterDto
    {
		
    }
}
