/*
 * Has the same request-assignment shape as TMSVehicleRequestAssignedDto, but holds whole entity
 * objects for the account, vehicle, trailer, driver person and recommendation in place of most
 * ids, and adds two fleet service amounts. The constructor fills TMSOrders, Parameter,
 * CurrentAccount, Vehicle, Person and Recommendation with new empty instances.
 * VehicleCurrentAccount, Trailer and TrailerCurrentAccount are left null until someone sets them.
 */
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestAssignedV2Dto
    {
        public TMSVehicleRequestAssignedV2Dto()
        {
            TMSOrders = new List<TMSOrderViewDto>();
            Parameter = new TMSVehicleRequestSelectDto();
            CurrentAccount = new CurrentAccount();
            Vehicle = new Vehicle();
            Person = new Person();
            Recommendation = new RecommendationSelectViewModel();
           
        }

        public TMSVehicleRequestSelectDto Parameter { get; set; }

        #region:: TMS Talep Formu

        [DisplayName("TMSVehicleRequestId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSVehicleRequestId { get; set; }

        public int CreatedBy { get; set; }
        public CurrentAccount CurrentAccount { get; set; }
        public Vehicle Vehicle { get; set; }
        /// <summary>
        /// Not created by the constructor, so it is null until assigned, and its members must not
        /// be read before a null check.
        /// </summary>
        public CurrentAccount VehicleCurrentAccount { get; set; }

        /// <summary>
        /// Trailer and TrailerCurrentAccount both start null, unlike Vehicle, which the constructor
        /// creates.
        /// </summary>
        public Trailer Trailer { get; set; }
        public CurrentAccount TrailerCurrentAccount { get; set; }
        
        public Person Person { get; set; }
        /// <summary>
        /// Kept alongside the Person object, and nothing here keeps DriverId and Person in step.
        /// </summary>
        public int DriverId { get; set; }
        public RecommendationSelectViewModel Recommendation { get; set; }
        public decimal FreightAmount { get; set; }
        public decimal AdvancePayment { get; set; }
        public decimal CommissionAmount { get; set; }
        public bool Cargo { get; set; }
        public decimal CargoAmount { get; set; }
        public YesNoTypes IsWithholding { get; set; }
        public TMSWithholdingRates WithholdingRate { get; set; }
        #endregion:: TMS Talep Formu

        #region:: TMS Order  

        public List<TMSOrderViewDto> TMSOrders { get; set; }
        #endregion:: TMS Order

        #region:: Fleet Service
        /// <summary>
        /// Both fleet service amounts are decimals that default to zero when not set.
        /// </summary>
        public decimal RotaFarkiTutari { get; set; }
        public decimal UgramaTutari { get; set; }
        #endregion:: Fleet Service
        public DateTime DespatchDate { get; set; }
        public DateTime EstimatedArrivalTime { get; set; }
    }
}
