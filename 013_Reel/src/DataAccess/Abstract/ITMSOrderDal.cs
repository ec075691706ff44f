/*
 * Declares data access for TMSOrder records. It extends IEntityRepository and adds document
 * numbering, status queries and updates, listing, deletion, cancellation, and the Veltatix and
 * external order operations. Most write operations return Core IResult values, while DeleteOrder
 * returns a bool.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSOrders;
using System;
using System.Collections.Generic;
using VeltatixTMSOrder = Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSOrderDal : IEntityRepository<TMSOrder, Entities.ViewModels.TMSOrderViewModels.TMSOrderViewModel>
    {
        DocumentSerialNumberDto GetDocumentNumber(DateTime orderDate);
        DocumentSerialNumberDto GetDocumentNumber(DateTime orderDate, string documentSerial, int numberLength, string mask);

        /// <summary>
        /// The status is passed as a byte together with a user ID.
        /// </summary>
        List<TMSOrderListDto> GetTMSOrdersByStatu(byte statu, int UserId);
        Core.Utilities.Results.IResult UpdateStatu(List<TMSOrderStatuUpdateDto> data);

        List<TMSOrderListDto> GetTMSOrders(List<int> data);

        List<TMSOrderListDto> GetAll(TMSOrderListParameterDto parameter);
        TMSOrderSelectDto GetById(int tMSOrderId);
        bool DeleteOrder(TMSOrderDeleteParameterDto parameter);
        /// <summary>
        /// There are two update variants: V2 takes four int IDs, while VeltatixOrderUpdate below
        /// takes a reference number string and the order ID.
        /// </summary>
        Core.Utilities.Results.IResult VeltatixOrderUpdateV2(int veltatixTMSOrderId, int tMSOrderId, int tMSVehicleRequestId, int tMSVehicleRequestDetailId);
        Core.Utilities.Results.IResult VeltatixOrderUpdate(string referenceNumber, int tMSOrderId);
        Core.Utilities.Results.IResult CancelOrder(TMSOrderCancelRequestDto parameter);
        List<VeltatixTMSOrderListViewDto> GetAllVeltatixOrders(VeltatixTMSOrderListParameter parameter);
        /// <summary>
        /// Takes seven plain arguments instead of a parameter DTO, so callers must pass the int IDs
        /// in the declared order.
        /// </summary>
        Core.Utilities.Results.IResult ExternalTMSOrderAdd(int createdBy, int currentAccountId, string referenceId, int versiyon, int tmsorderId, int tMSVehicleRequestId, int tMSVehicleRequestDetailId);
        Core.Utilities.Results.IResult ExternalTMSOrderSetPasif(int externalTMSOrderId);
        Core.Utilities.Results.IResult ExternalTMSOrderSetCancelled(int externalTMSOrderId,int createdBy,int cancelReasonId);
        VeltatixTMSOrder GetVeltatixTMSOrderById(int veltatixTMSOrderId);
        Core.Utilities.Results.IResult DeleteVeltatixOrder(VeltatixTMSOrderDeleteParameter parameter);
    }
}
