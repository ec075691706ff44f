/*
 * Declares data access for TechnicalServiceWorkOrder records. It extends IEntityRepository and
 * adds lookups, listing, document numbering, printing, an outgoing cargo tracking update and a
 * report query.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using System;
using System.Collections.Generic;
using System.Data;

namespace Reel.DataAccess.Abstract
{
    public interface ITechnicalServiceWorkOrderDal : IEntityRepository<TechnicalServiceWorkOrder, TechnicalServiceWorkOrderViewModel>
    {
        TechnicalServiceWorkOrderSelectDto GetById(int id);
        List<TechnicalServiceWorkOrderListDto> GetAll(TechnicalServiceWorkOrderParameterDto parameter);
        /// <summary>
        /// Takes a cargo tracking number string and returns an int, not an entity.
        /// </summary>
        int GetByIncomingCargoTrackingNumber(string cargoTrackingNumber);
        DocumentSerialNumberDto GetDocumentNumber(DateTime date);
        /// <summary>
        /// Returns a System.Data.DataSet, so callers read its tables by name or index.
        /// </summary>
        DataSet PrintDocument(int id);
        TechnicalServiceWorkOrder UpdateOutgoingCargoTrackingNumber(UpdateCargoTrackingNumberDto updateCargoTrackingNumberDto);
        List<TechnicalServiceWorkOrderReportDto> GetReport(TechnicalServiceWorkOrderReportParameterDto parameter);
    }
}
