/*
 * Filter for a table search: a CurrentAccountTypes enum value, a menu number and free search text.
 */
namespace Reel.Entities.Dtos.CurrentAccounts
{
    using Reel.Entities.Enums;

    public class DataTableSearchFilter
    {
        public CurrentAccountTypes CurrentAccountTypes { get; set; }

        public int MenuNo { get; set; }

        public string SearchFilter { get; set; }

    }
}
