/*
 * Filter holding one CurrentAccountId, which is 0 when left unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.Projects
{
    public class DataTableSearchFilter
    {
        public int CurrentAccountId { get; set; }
    }
}
