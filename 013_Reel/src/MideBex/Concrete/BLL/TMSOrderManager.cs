/*
 * Service layer for orders and imports that holds the ITMSOrderDal given to its constructor and
 * passes most calls straight through, returning results unchanged. Update is the one method that
 * changes its input, overwriting the status before saving. Errors from the data layer surface here
 * as they were raised: thrown exceptions for Add, Update and DeleteOrder, and IResult values for
 * the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TMSOrderViewModels;

namespace MideBex.Concrete.BLL
{
    public class TMSOrderManager:ITMSOrderService
    {
        /// <summary>
        /// Set once by the constructor and read by every method.
        /// </summary>
        private ITMSOrderDal _tmsOrderDal;
        public TMSOrderManager(ITMSOrderDal tmsOrderDal)
        {
            _tmsOrderDal = tmsOrderDal;
        }

        public TMSOrder Add(TMSOrder entity)
        {
            return _tmsOrderDal.Add(entity);
        }

        public TMSOrder Get(Expression<Func<TMSOrder, bool>> filter)
        {
            return _tmsOrderDal.Get(filter);
        }

        public TMSOrder Update(TMSOrder entity)
        {
            // Every update through this service resets the status to OrderStatus.teyitBekleniyor,
            // overwriting the value the caller set. The caller's entity is changed in place, so it
            // still holds that status after the call.
            entity.OrderStatu = (byte)OrderStatus.teyitBekleniyor;
            return _tmsOrderDal.Update(entity);
        }

        public IList<TMSOrderViewModel> GetAll(Expression<Func<TMSOrder, bool>> filter = null)
        {
            return _tmsOrderDal.GetAll();
        }

        public Core.Utilities.Results.IResult Delete(int id)
        {
            return _tmsOrderDal.Delete(id);
        }
        /// <summary>
        /// Unlike Delete, this goes through DeleteOrder, which checks vehicle request links and
        /// removes child rows. It throws instead of returning false when a link exists.
        /// </summary>
        public bool DeleteOrder(TMSOrderDeleteParameterDto parameter)
        {
            return _tmsOrderDal.DeleteOrder(parameter);
        }
        public Core.Utilities.Results.IResult UpdateStatu(List<TMSOrderStatuUpdateDto> list)
        {
            return _tmsOrderDal.UpdateStatu(list);
        }

        /// <summary>
        /// Stores the cancelled status from TMSOrderStatus, a different enum from the OrderStatus
        /// used by Update and UpdateStatu.
        /// </summary>
        public Core.Utilities.Results.IResult CancelOrder(TMSOrderCancelRequestDto parameter)
        {
            return _tmsOrderDal.CancelOrder(parameter);
        }

        public Core.Utilities.Results.IResult VeltatixOrderUpdate(string referenceNumber, int tMSOrderId)
        {
            return _tmsOrderDal.VeltatixOrderUpdate(referenceNumber,tMSOrderId);
        }

        /// <summary>
        /// Links an import by its own Id and records the vehicle request ids, unlike
        /// VeltatixOrderUpdate, which matches on ReferenceNo.
        /// </summary>
        public Core.Utilities.Results.IResult VeltatixOrderUpdateV2(int veltatixTMSOrderId, int tMSOrderId, int tMSVehicleRequestId, int tMSVehicleRequestDetailId)
        {
            return _tmsOrderDal.VeltatixOrderUpdateV2(veltatixTMSOrderId, tMSOrderId, tMSVehicleRequestId, tMSVehicleRequestDetailId);
        }

        /// <summary>
        /// Returns fully nested orders, at the cost of one database call per order and one per line
        /// in the data layer.
        /// </summary>
        public List<TMSOrderListDto> GetTMSOrdersByStatu(byte statu, int userId)
        {
            return _tmsOrderDal.GetTMSOrdersByStatu(statu, userId);
        }

        /// <summary>
        /// Same cost as GetTMSOrdersByStatu, but the orders are chosen by id.
        /// </summary>
        public List<TMSOrderListDto> GetTMSOrders(List<int> idList)
        {
            return _tmsOrderDal.GetTMSOrders(idList);
        }

        public List<VeltatixTMSOrderListViewDto> GetAllVeltatixOrders(VeltatixTMSOrderListParameter parameter)
        {
            return _tmsOrderDal.GetAllVeltatixOrders(parameter);
        }

        /// <summary>
        /// Returns the same nested shape from a single database call, regrouped in memory by the
        /// data layer.
        /// </summary>
        public List<TMSOrderListDto> GetAll(TMSOrderListParameterDto parameter)
        {
            return _tmsOrderDal.GetAll(parameter);
        }

        public Core.Utilities.Results.IResult ExternalTMSOrderAdd(int createdBy, int currentAccountId, string referenceId, int versiyon, int tmsorderId, int tMSVehicleRequestId, int tMSVehicleRequestDetailId)
        {
            return _tmsOrderDal.ExternalTMSOrderAdd(createdBy, currentAccountId,referenceId,versiyon,tmsorderId, tMSVehicleRequestId,tMSVehicleRequestDetailId);
        }

        /// <summary>
        /// Only deactivates the row; use ExternalTMSOrderSetCancelled to record a cancellation as
        /// well.
        /// </summary>
        public Core.Utilities.Results.IResult ExternalTMSOrderSetPasif(int externalTMSOrderId)
        {
            return _tmsOrderDal.ExternalTMSOrderSetPasif(externalTMSOrderId);
        }

        public Core.Utilities.Results.IResult ExternalTMSOrderSetCancelled(int externalTMSOrderId, int createdBy, int cancelReasonId)
        {
            return _tmsOrderDal.ExternalTMSOrderSetCancelled(externalTMSOrderId, createdBy, cancelReasonId);
        }

        /// <summary>
        /// Returns null unless exactly one import row has this Id.
        /// </summary>
        public Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder GetVeltatixTMSOrderById(int veltatixTMSOrderId)
        {
            return _tmsOrderDal.GetVeltatixTMSOrderById(veltatixTMSOrderId);
        }

        /// <summary>
        /// Returns an ErrorResult rather than throwing when a delete step fails, and in that case
        /// nothing is deleted.
        /// </summary>
        public Core.Utilities.Results.IResult DeleteVeltatixOrder(VeltatixTMSOrderDeleteParameter parameter)
        {
            return _tmsOrderDal.DeleteVeltatixOrder(parameter);
        }

        /// <summary>
        /// Returns the order with every line's details and waybill numbers already attached.
        /// </summary>
        public TMSOrderSelectDto GetById(int tmsOrderId)
        {
            return _tmsOrderDal.GetById(tmsOrderId);
        }
    }
}
