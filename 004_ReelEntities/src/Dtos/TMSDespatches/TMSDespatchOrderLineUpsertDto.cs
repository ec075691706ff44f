/*
 * Input for writing one order line of a despatch: the acting user, order and line ids, load
 * totals, start and finish KM, and the line's waybills.
 */
using System.Collections.Generic;
using Reel.Entities.Dtos.TMSOrders;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchOrderLineUpsertDto
    {

        /// <summary>
        /// The waybill list starts empty on a new instance, so lines can be added without a null
        /// check.
        /// </summary>
        public TMSDespatchOrderLineUpsertDto()
        {
            TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
        }


        public int CreatedBy { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }



        public decimal LoadingWeight { get; set; }
        public decimal LoadingVolume { get; set; }
        public decimal LoadingDesi { get; set; }


        public int StartingKM { get; set; }
        public int FinishKM { get; set; }


        public List<TMSOrderLineWaybillNumberSelectDto> TMSOrderLineWaybillNumbers { get; set; }
    }
}
