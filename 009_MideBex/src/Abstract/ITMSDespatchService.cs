/*
 * Declares the contract for despatch operations. Each member returns either IResult or the generic
 * IDataResult<T>, which wraps a value of T. Reads hand back DTOs or view models. Upsert and Edit
 * return the TMSDespatch entity itself. The two print members return a System.Data DataSet, which
 * is why System.Data is imported.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.TMSDespatchViewModels;
using System.Collections.Generic;
using System.Data;

namespace MideBex.Abstract
{
    public interface ITMSDespatchService
    {
        IDataResult<TMSDespatchSelectDto> GetById(int tMSDespatchId);
        IDataResult<TMSDespatch> Upsert(TMSDespatchUpsertDto tMSDespatchUpsertDto);
        IDataResult<TMSDespatch> Edit(TMSDespatch tMSDespatch);
        IResult Delete(int tMSDespatchId);
        /// <summary>
        /// The two GetAll overloads differ in shape. The parameterless one returns
        /// TMSDespatchViewModel items, while the one taking TMSDespatchListParameterDto returns
        /// TMSDespatchListDto items.
        /// </summary>
        IDataResult<List<TMSDespatchViewModel>> GetAll();
        IDataResult<List<TMSDespatchListDto>> GetAll(TMSDespatchListParameterDto parameter);
        /// <summary>
        /// PrintDespatchRequest is also the argument of DocumentCheckUpdate, IsDocumentCheck,
        /// PrintLoadingDocument and UpdateEstimatedArrivalTime.
        /// </summary>
        IDataResult<DataSet> PrintDespatch(PrintDespatchRequest parameter);
        IDataResult<DataSet> PrintDocument(int tMSDespatchId);
        IResult UpdateStatu(TMSDespatchUpdateStatu despatchUpdateStatu);
        IResult UpdateDespatchDate(TMSDespatchDespatchDateUpdate despatchUpdateDate);
        IResult PaymentRequest(PaymentRequestParameter parameter);
        IDataResult<List<TMSDespatchIncomeExpenseListDto>> GetExpenseListByCurrentAccount(TMSDespatchIncomeExpenseListParameterDto parameter);
        /// <summary>
        /// Delete takes only an id, whereas DeleteDespatch takes a TMSDespatchDeleteParameterDto.
        /// Both return a bare IResult.
        /// </summary>
        IResult DeleteDespatch(TMSDespatchDeleteParameterDto parameter);
        IResult UpdateWorkingType(TMSDespatchWorkingTypeUpdateDto parameter);
        /// <summary>
        /// GetAllTMSVehicleTracking and GetAllTMSVehicleTrackingReport take the same
        /// TMSVehicleTrackingListParameterDto but return different element types.
        /// </summary>
        IDataResult<List<TMSVehicleTrackingListDto>> GetAllTMSVehicleTracking(TMSVehicleTrackingListParameterDto parameter);
        IDataResult<List<TMSVehicleTrackingDetailReportDto>> GetAllTMSVehicleTrackingReport(TMSVehicleTrackingListParameterDto parameter);
        IDataResult<List<TMSWithoutInvoiceDto>> GetAllTMSWithoutInvoice(TMSDespatchListParameterDto parameter);
        IResult AppointDespatch(AppointedRequest parameter);
        /// <summary>
        /// EditingDespatch returns the same TMSDespatchEditingRequest type it is given.
        /// </summary>
        IDataResult<TMSDespatchEditingRequest> EditingDespatch(TMSDespatchEditingRequest parameter);
        IResult DocumentCheckUpdate(PrintDespatchRequest parameter);
        IResult IsDocumentCheck(PrintDespatchRequest parameter);
        IDataResult<GetLastDespatchInfoByPlateNumberDto> GetLastDespatchInfoByPlateNumber(GetLastDespatchInfoByPlateNumberParameter parameter);
        IResult LockTMSDespatch(LockTMSDespatchRequest parameter);
        IResult PrintLoadingDocument(PrintDespatchRequest parameter);
        IDataResult<List<TMSDespatchDtoGridLookup>> GetGridLookup();
        IResult UpdateEstimatedArrivalTime(PrintDespatchRequest parameter);
        /// <summary>
        /// Takes a list of the same TMSDespatchUpdateStatu type that UpdateStatu takes singly, and
        /// reports one IResult for the whole list.
        /// </summary>
        IResult TotalUpdateStatuWithTMSOrder(List<TMSDespatchUpdateStatu> despatchUpdateStatus);
    }
}
