/*
 * Declares the contract for transport orders, with Veltatix and external order members beside the
 * general ones. GetAll and the created, approved and assigned queries all take
 * TMSOrderListParameterDto and return TMSOrderListDto lists. Upsert and both Veltatix upserts
 * return the TMSOrder entity, while the delete, cancel and status members return a bare IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSOrders;
using System.Collections.Generic;
using VeltatixTMSOrder = Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder;

namespace MideBex.Abstract
{
    public interface ITMSOrderService
    {
        IDataResult<TMSOrderSelectDto> GetById(int tMSOrderId);
        IDataResult<TMSOrder> Upsert(TMSOrderUpsertDto tMSOrderUpsertDto);
        IResult Delete(int tMSOrderId);
        IDataResult<List<TMSOrderListDto>> GetAll(TMSOrderListParameterDto parameter);
        /// <summary>
        /// The DateTime is written as System.DateTime because this file has no using System.
        /// </summary>
        IDataResult<DocumentSerialNumberDto> GetDocumentNumber(System.DateTime date);
        IDataResult<List<TMSOrderListDto>> GetCreatedTMSOrders(TMSOrderListParameterDto parameter);
        /// <summary>
        /// Takes a list of TMSOrderStatuUpdateDto and returns one IResult for the whole batch.
        /// </summary>
        IResult UpdateStatu(List<TMSOrderStatuUpdateDto> data);
        IDataResult<List<TMSOrderListDto>> GetApprovedTMSOrders(TMSOrderListParameterDto parameter);
        IDataResult<List<TMSOrderListDto>> GetAssignedTMSOrders(TMSOrderListParameterDto parameter);
        /// <summary>
        /// DeleteOrderLine and DeleteOrder both take a parameter DTO instead of a bare id, unlike
        /// Delete above.
        /// </summary>
        IResult DeleteOrderLine(TMSOrderLineDeleteParamaterDto paramater);
        IResult DeleteOrder(TMSOrderDeleteParameterDto paramater);
        /// <summary>
        /// Alongside VeltatixUpsert. This one takes its own DTO type, while VeltatixUpsert reuses
        /// TMSOrderUpsertDto.
        /// </summary>
        IDataResult<TMSOrder> VeltatixUpsertV2(VeltatixTMSOrderUpsertDto veltatixOrderUpsertDto);
        IDataResult<TMSOrder> VeltatixUpsert(TMSOrderUpsertDto veltatixOrderUpsertDto);
        IResult CancelOrder(TMSOrderCancelRequestDto parameter);
        IDataResult<List<VeltatixTMSOrder>> GetAllVeltatixOrders(VeltatixTMSOrderListParameter parameter);
        /// <summary>
        /// The external add returns an ExternalTMSOrderResponse payload, while the matching cancel
        /// returns only IResult.
        /// </summary>
        IDataResult<ExternalTMSOrderResponse> ExternalTMSOrderAdd(ExternalTMSOrderRequest parameter);
        IResult ExternalTMSOrderCancel(ExternalTMSOrderCancelRequest parameter);
        IResult DeleteVeltatixOrder(VeltatixTMSOrderDeleteParameter parameter);

    }
}
