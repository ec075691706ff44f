/*
 * Declares the data-access contract for TMSDespatch records. It extends IEntityRepository, with
 * TMSDespatch as the entity and TMSDespatchViewModel as the view model. It adds queries and
 * updates that take dedicated parameter DTOs or int IDs. Results come back as DTOs, entities, a
 * DataSet, bool flags or Core IResult values. Callers depend on this interface, so a non-abstract
 * implementing class must supply every member below as well as the inherited repository ones.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSVehicleRequests;
using System;
using System.Collections.Generic;
using System.Data;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchDal : IEntityRepository<TMSDespatch, Entities.ViewModels.TMSDespatchViewModels.TMSDespatchViewModel>
    {
        DocumentSerialNumberDto GetDocumentNumber(DateTime date);
        /// <summary>
        /// Overload of the date-only version that also takes a serial, a number length and a mask.
        /// Both return a DocumentSerialNumberDto, so callers read the result the same way whichever
        /// overload they use.
        /// </summary>
        DocumentSerialNumberDto GetDocumentNumber(DateTime date, string documentSerial, int numberLength, string mask);

        TMSDespatchSelectDto GetById(int id);
        List<TMSDespatchListDto> GetAll(TMSDespatchListParameterDto parameter);
        /// <summary>
        /// Bool and IResult results are mixed in this contract, so callers must check each member
        /// by its own declared return type.
        /// </summary>
        bool UpdateStatu(TMSDespatchUpdateStatu despatchUpdateStatu);
        bool UpdateDespatchDate(TMSDespatchDespatchDateUpdate despatchUpdateDate);
        TMSDespatch PrintDespatch(PrintDespatchRequest parameter);
        /// <summary>
        /// Returns a System.Data.DataSet instead of a typed DTO, so callers read its tables and
        /// columns by name or index.
        /// </summary>
        DataSet PrintDocument(int tMSDespatchId);
        bool DeleteDespatch(TMSDespatchDeleteParameterDto parameter);
        TMSDespatch GetByTMSDespatch(int id);

        List<EmptyKMResponseDto> GetVehicleKMInfos(EmptyKMParameterDto parameter);

        Core.Utilities.Results.IResult UpdateDespatchKM(UpdateDespatchKMParameterDto parameter);
        bool UpdateWorkingType(TMSDespatchWorkingTypeUpdateDto parameter);
        List<TMSVehicleTrackingListDto> GetAllTMSVehicleTracking(TMSVehicleTrackingListParameterDto parameter);
        List<TMSVehicleTrackingDetailReportDto> GetAllTMSVehicleTrackingReport(TMSVehicleTrackingListParameterDto parameter);
        List<DespatchListByVehicleIdDto> GetDespatchesByVehicleId(DespatchListByVehicleIdParameterDto parameter);
        List<TMSWithoutInvoiceDto> GetAllTMSWithoutInvoice(TMSDespatchListParameterDto parameter);
        Core.Utilities.Results.IResult AppointDespatch(AppointedRequest parameter);
        Core.Utilities.Results.IResult WriteLog(int tMSDespatchId, int cretedBy);
        Core.Utilities.Results.IResult DocumentCheckUpdate(PrintDespatchRequest parameter);
        Core.Utilities.Results.IResult IsDocumentCheck(PrintDespatchRequest parameter);

        GetLastDespatchInfoByPlateNumberDto GetLastDespatchInfoByPlateNumber(GetLastDespatchInfoByPlateNumberParameter parameter);
        Core.Utilities.Results.IResult LockTMSDespatch(LockTMSDespatchRequest parameter);
        /// <summary>
        /// Takes a single despatch ID and returns a list of int IDs.
        /// </summary>
        List<int> GetTMSOrderLineIds(int tMSDespatchId);

        List<TMSDespatchDtoGridLookup> GetGridLookup();
        TMSDespatch PrintLoadingDocument(PrintDespatchRequest parameter);
        TMSDespatch TrailerPlateChanged(int tMSDespatchId);
        Core.Utilities.Results.IResult UpdateEstimatedArrivalTime(PrintDespatchRequest parameter);
    }
}
