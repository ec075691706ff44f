/*
 * Declares data access for TMSVehicleRequestDetail records: the inherited repository members,
 * lookups by detail ID, by order ID and by parent request ID, and an IResult-returning log write.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSVehicleRequestDetailViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSVehicleRequestDetailDal : IEntityRepository<TMSVehicleRequestDetail, TMSVehicleRequestDetailViewModel>
    {
        TMSVehicleRequestDetail GetById(int id);
        /// <summary>
        /// Returns a single detail for an order ID, while GetByTMSVehicleRequestId returns a list.
        /// </summary>
        TMSVehicleRequestDetail GetByOrderId(int OrderId);
        List<TMSVehicleRequestDetail> GetByTMSVehicleRequestId(int tMSVehicleRequestId);
        Core.Utilities.Results.IResult WriteLog(int tMSVehicleRequestDetailId, int createdBy);
    }
}
