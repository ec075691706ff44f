/*
 * Grid row linking an expense account to vehicle working types, with one flag per type. Id and
 * ExpenseAccountId carry Order = -1 and, like the name, are marked not editable, while the three
 * flags have no Editable attribute and so stay editable.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes
{
    public class ExpenseAccountVehicleWorkingTypeListDto
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("ExpenseAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ExpenseAccountId { get; set; }

        [DisplayName("Masraf Adı")]
        [Editable(false)]
        public string ExpenseAccountName { get; set; }

        [DisplayName("Özmal")]
        public bool IsSelfOwned { get; set; }

        [DisplayName("Filo")]
        public bool IsFleet { get; set; }

        [DisplayName("Spot")]
        public bool IsMarket { get; set; }
        
    }
}
