/*
 * Carries a vehicle request being assigned: the request, creator, account, vehicle, trailer and
 * driver ids, the freight, advance, commission and cargo amounts, the withholding choices, the
 * dates and the orders on the request. The constructor sets TMSOrders to an empty list and
 * Parameter to a new select DTO, so both start non-null.
 */
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestAssignedDto
    {
        public TMSVehicleRequestAssignedDto()
        {
            TMSOrders = new List<TMSOrderViewDto>();
            Parameter = new TMSVehicleRequestSelectDto();
        }
        public TMSVehicleRequestSelectDto Parameter { get; set; }
        /// <summary>
        /// Display order -1 and Editable(false) describe this key only to attribute-reading display
        /// code. They do not change the value.
        /// </summary>
        [DisplayName("TMSVehicleRequestId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSVehicleRequestId { get; set; }

        public int CreatedBy { get; set; }
        public int CurrentAccountId { get; set; }

        public int VehicleId { get; set; }

        public int TrailerId { get; set; }
        public int DriverId { get; set; }
        public decimal FreightAmount { get; set; }
        public decimal AdvancePayment { get; set; }
        public decimal CommissionAmount { get; set; }
        public bool Cargo { get; set; }
        /// <summary>
        /// Sits beside the Cargo flag, and nothing here links the two, so an amount can be present
        /// while Cargo is false.
        /// </summary>
        public decimal CargoAmount { get; set; }
        public YesNoTypes IsWithholding { get; set; }
        public TMSWithholdingRates WithholdingRate { get; set; }
        public List<TMSOrderViewDto> TMSOrders { get; set; }

        public DateTime DespatchDate { get; set; }
        public DateTime EstimatedArrivalTime { get; set; }

    }
}
