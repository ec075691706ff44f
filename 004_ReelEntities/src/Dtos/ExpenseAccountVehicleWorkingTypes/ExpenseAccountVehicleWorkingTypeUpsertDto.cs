/*
 * Insert-or-update payload for one expense account's working-type flags; Id identifies the row,
 * and LastModifiedBy is nullable so it can be left unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes
{
    public class ExpenseAccountVehicleWorkingTypeUpsertDto
    {
        public int Id { get; set; }

        public int CreatedBy { get; set; }

        public int? LastModifiedBy { get; set; }

        public int ExpenseAccountId { get; set; }

        public bool IsSelfOwned { get; set; }

        public bool IsFleet { get; set; }

        public bool IsMarket { get; set; }
    }
}
