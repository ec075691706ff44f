/*
 * Declares the contract for technical service work orders. Reel.Entities.Concrete is not imported,
 * so the entity type is written with its full namespace wherever it appears. Reads return DTOs,
 * printing returns a DataSet, and writes return the entity or a bare IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using System.Collections.Generic;
using System.Data;

namespace MideBex.Abstract
{
    public interface ITechnicalServiceWorkOrderService
    {
        IDataResult<TechnicalServiceWorkOrderSelectDto> GetById(int technicalServiceWorkOrderId);
        /// <summary>
        /// Add and Edit take and return the concrete entity, while Upsert takes
        /// TechnicalServiceWorkOrderUpsertDto.
        /// </summary>
        IDataResult<Reel.Entities.Concrete.TechnicalServiceWorkOrder> Add(Reel.Entities.Concrete.TechnicalServiceWorkOrder technicalServiceWorkOrder);
        IDataResult<Reel.Entities.Concrete.TechnicalServiceWorkOrder> Edit(Reel.Entities.Concrete.TechnicalServiceWorkOrder technicalServiceWorkOrder);
        IResult Delete(int technicalServiceWorkOrderId);
        /// <summary>
        /// Deletes one line of a work order (frm250Add's line delete).
        /// </summary>
        IResult DeleteDetail(TechnicalServiceWorkOrderDeleteRequest request);
        IDataResult<List<TechnicalServiceWorkOrderListDto>> GetAll(TechnicalServiceWorkOrderParameterDto parameter);
        IDataResult<List<SelectStockCodeDto>> GetAllStocks(string filter);
        IDataResult<Reel.Entities.Concrete.TechnicalServiceWorkOrder> Upsert(TechnicalServiceWorkOrderUpsertDto technicalServiceWorkOrder);
        /// <summary>
        /// Takes an incoming cargo tracking number and returns an int as its payload.
        /// </summary>
        IDataResult<int> GetByIncomingCargoTrackingNumber(string cargoTrackingNumber);
        IDataResult<DocumentSerialNumberDto> GetDocumentNumber(System.DateTime date);
        /// <summary>
        /// Like the despatch print members, this returns a System.Data DataSet keyed by a single
        /// work order id.
        /// </summary>
        IDataResult<DataSet> PrintDocument(int technicalServiceWorkOrderId);
        /// <summary>
        /// Takes UpdateCargoTrackingNumberDto and returns the entity.
        /// </summary>
        IDataResult<Reel.Entities.Concrete.TechnicalServiceWorkOrder> UpdateOutgoingCargoTrackingNumber(UpdateCargoTrackingNumberDto updateCargoTrackingNumberDto);
        /// <summary>
        /// GetReport takes its own report parameter DTO, separate from the one used by GetAll.
        /// </summary>
        IDataResult<List<TechnicalServiceWorkOrderReportDto>> GetReport(TechnicalServiceWorkOrderReportParameterDto parameter);
    }
}
