/*
 * Declares data access for TMSVehicleRequest records. It extends IEntityRepository and adds a
 * lookup, document numbering, listing, status and completion updates, cancellation, and a log
 * write. Results are returned as bool, int, DTOs or IResult depending on the member.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.ViewModels.TMSVehicleRequestViewModels;
using System;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSVehicleRequestDal : IEntityRepository<TMSVehicleRequest, TMSVehicleRequestViewModel>
    {
        TMSVehicleRequest GetById(int id);

        DocumentSerialNumberDto GetDocumentNumber(DateTime date);
        /// <summary>
        /// Overload that also takes a serial, a number length and a mask; it returns the same
        /// DocumentSerialNumberDto as the date-only version.
        /// </summary>
        DocumentSerialNumberDto GetDocumentNumber(DateTime date, string documentSerial, int numberLength, string mask);

        List<TMSVehicleRequestListDto> GetAll(TMSVehicleRequestListParameterDto parameter);

        /// <summary>
        /// Takes the request ID together with a despatch ID.
        /// </summary>
        bool Completed(int id, int tmsDespatchId);
        TMSVehicleRequestSelectDto GetParameters();
        int GetCurrentAccountByVehicleRequestId(int tMSVehicleRequestId);
        int GetServiceIdById(int id);
        bool UpdateStatu(List<TMSVehicleRequestUpdateStatuDto> parameter);
        /// <summary>
        /// Takes the request ID and the creating user ID, and returns a bool.
        /// </summary>
        bool CancelledVehicleRequest(int tMSVehicleRequestId,int createdBy);
        Core.Utilities.Results.IResult WriteLog(int tmsVehicleRequestId, int createdBy);

    }
}
