/*
 * Declares data access for TMSOrderLine records. It extends IEntityRepository and adds a lookup by
 * ID, status queries and updates, document numbering, a bulk loading-despatch update, and setters
 * for the vehicle load start and end dates.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrderPlannings;
using System;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSOrderLineDal : IEntityRepository<TMSOrderLine, Entities.ViewModels.TMSOrderLineViewModels.TMSOrderLineViewModel>
    {
        TMSOrderLine GetById(int id);
        List<TMSOrderPlanDto> GetTMSOrdersByStatu(byte statu);
        /// <summary>
        /// UpdateStatu is overloaded. This version takes and returns a list of UpdateStatuDto, and
        /// the one below takes a single TMSOrderLineUpdateStatuDto; the argument type decides which
        /// one is called.
        /// </summary>
        List<UpdateStatuDto> UpdateStatu(List<UpdateStatuDto> data);
        DocumentSerialNumberDto GetDocumentNumber(DateTime orderDate);

        List<TMSOrderLine> UpdateLoadingDespatch(List<TMSDespatchOrderLineUpsertDto> orderLines);
        Entities.Dtos.TMSOrders.TMSOrderLineUpdateStatuDto UpdateStatu(Entities.Dtos.TMSOrders.TMSOrderLineUpdateStatuDto parameter);
        /// <summary>
        /// These two setters take an order line ID and a DateTime, and each returns a bool.
        /// </summary>
        bool UpdateStatuVehicleLoadStartDate(int tmsOrderLineId, DateTime vehicleLoadStartDate);
        bool UpdateStatuVehicleLoadEndDate(int tmsOrderLineId, DateTime vehicleLoadEndDate);
        
    }
}
