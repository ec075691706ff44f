/*
 * Declares the contract for vehicle requests. It covers document numbering, listing, several
 * assignment variants, status updates and checks on blacklists, last despatch and empty
 * kilometres. The assignment members differ in both argument and result type, so they are not
 * interchangeable.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.ViewModels.TMSOrderViewModels;
using Reel.Entities.ViewModels.TMSVehicleRequestViewModels;
using System;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSVehicleRequestService
    {
        IDataResult<TMSVehicleRequest> GetById(int tMSVehicleRequestId);
        IDataResult<TMSVehicleRequest> Upsert(TMSVehicleRequestUpsertDto tMSVehicleRequestUpsertDto);
        /// <summary>
        /// Same shape as ITMSOrderService.GetDocumentNumber: it takes a DateTime and returns a
        /// DocumentSerialNumberDto.
        /// </summary>
        IDataResult<DocumentSerialNumberDto> GetDocumentNumber(DateTime date);
        IDataResult<TMSVehicleRequest> Edit(TMSVehicleRequest tMSVehicleRequest);
        /// <summary>
        /// Delete takes TMSVehicleRequestDeleteParameterDto rather than an id.
        /// </summary>
        IResult Delete(TMSVehicleRequestDeleteParameterDto parameter);
        /// <summary>
        /// GetAll and GetAllFleet share both their parameter type and their
        /// TMSVehicleRequestListDto result type.
        /// </summary>
        IDataResult<List<TMSVehicleRequestListDto>> GetAll(TMSVehicleRequestListParameterDto parameter);
        IDataResult<List<TMSVehicleRequestListDto>> GetAllFleet(TMSVehicleRequestListParameterDto parameter);
        /// <summary>
        /// AddAssigned takes the V2 assigned DTO, while AddFleetAssigned takes the non-V2
        /// TMSVehicleRequestAssignedDto. Both return the TMSVehicleRequest entity.
        /// </summary>
        IDataResult<TMSVehicleRequest> AddAssigned(TMSVehicleRequestAssignedV2Dto tMSVehicleRequestAssignedDto);
        IDataResult<TMSVehicleRequest> AddFleetAssigned(TMSVehicleRequestAssignedDto tMSVehicleRequestAssignedDto);
        IDataResult<TMSVehicleRequestSelectDto> GetParameters();
        IResult UpdateStatu(List<TMSVehicleRequestUpdateStatuDto> parameter);
        IDataResult<List<EmptyKMResponseDto>> EmptyKMIsExist(EmptyKMParameterDto parameter);
        /// <summary>
        /// Takes three raw ids instead of a DTO and returns only IResult, with no data payload.
        /// </summary>
        IResult CheckBlackList(int currentAccountId, int vehicleId, int driverId);
        IResult CheckLastDespatchByVehicle(VehicleLastDespatchParameterDto parameter);
        IResult CreateEmptyDespatch(CreateEmptyDespatchParameterDto parameter);
        /// <summary>
        /// Unlike the other assignment members, AddSupplierAssigned returns a
        /// TMSVehicleRequestSupplierAssignedResponse rather than the entity.
        /// </summary>
        IDataResult<TMSVehicleRequestSupplierAssignedResponse> AddSupplierAssigned(TMSVehicleRequestSupplierAssignedDto tMSVehicleRequestAssignedDto);
    }

}
