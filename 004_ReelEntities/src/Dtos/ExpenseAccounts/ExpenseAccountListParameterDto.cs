/*
 * Empty parameter holder for the expense account list query, with no filters.
 */
namespace Reel.Entities.Dtos.ExpenseAccounts
{
    public class ExpenseAccountListParameterDto
    {
		
    }
}
