/*
 * Carries a planning request: the acting user, the AracTipi and Oncelik values, and the order
 * lines to plan, which start as an empty list.
 */
using Reel.Entities.Concrete;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSOrderPlannings
{
    public class TMSOrderPlanningUpsertDto
    {
        public TMSOrderPlanningUpsertDto()
        {
            TMSOrders = new List<TMSOrderPlanDto>();
        }

        public int CreatedBy { get; set; }
        public int AracTipi { get; set; }
        public int Oncelik { get; set; }
        public List<TMSOrderPlanDto> TMSOrders { get; set; }

    }
}
