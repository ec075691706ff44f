/*
 * Row shape for picking an expense account from a grid. Every column is marked not editable, and
 * Id, MovementType and UnitName carry Order = -1 while Code and Name carry no order.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.ExpenseAccounts
{
    public class ExpenseAccountGridSelectDto
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("MovementType")]
        [Display(Order = -1)]
        [Editable(false)]
        public MovementTypes MovementType { get; set; }

        [DisplayName("Masraf Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Masraf Adı")]
        [Editable(false)]
        public string Name { get; set; }

        [DisplayName("Birim Adı")]
        [Editable(false)]
        [Display(Order = -1)]
        public string UnitName { get; set; }
    }
}
