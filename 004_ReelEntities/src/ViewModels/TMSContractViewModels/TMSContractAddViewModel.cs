/*
 * Add-form model for a contract together with its detail lines and vehicle type lines. The
 * constructor creates the contract and both lists empty, so callers can add items without null
 * checks.
 */
using System.Collections.Generic;
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSContract;

namespace Reel.Entities.ViewModels.TMSContractViewModels
{
    public class TMSContractAddViewModel : IViewModel
    {
        public TMSContractAddViewModel()
        {
            TMSContract = new TMSContract();
            TMSContractDetail = new List<TMSContractDetailDto>();
            TMSContractVehicleType = new List<TMSContractVehicleTypesDto>();
        }
        public TMSContract TMSContract { get; set; }
        public List<TMSContractDetailDto> TMSContractDetail { get; set; }
        public List<TMSContractVehicleTypesDto> TMSContractVehicleType { get; set; }
    }
}
