/*
 * Declares marketplace order operations: entity lookup, add, edit and delete, order list queries,
 * Excel import and cancellation of imported orders, and Depo order listing and approval.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.ViewModels.MarketPlaceOrderViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceOrderService
    {
        /// <summary>
        /// The entity type is fully qualified because the MarketPlaces DTO namespace, also
        /// imported, defines its own MarketPlaceOrder.
        /// </summary>
        IDataResult<Reel.Entities.Concrete.MarketPlaceOrder> GetById(int marketPlaceOrderId);
        IDataResult<Reel.Entities.Concrete.MarketPlaceOrder> Add(Reel.Entities.Concrete.MarketPlaceOrder marketPlaceOrder);
        IDataResult<Reel.Entities.Concrete.MarketPlaceOrder> Edit(Reel.Entities.Concrete.MarketPlaceOrder marketPlaceOrder);
        IResult Delete(int marketPlaceOrderId);
        IDataResult<List<MarketPlaceOrderViewModel>> GetAll();
        IDataResult<List<MarketPlaceOrderListDto>> GetOrders(OrderListParameter parameter);
        IDataResult<List<MarketPlaceOrderListDto>> GetInvoiceOrders(OrderInvoiceListParameter parameter);
        IDataResult<List<MarketPlaceInvoicesCancelOrderListDto>> GetInvoiceCancelOrders(OrderInvoiceListParameter parameter);
        /// <summary>
        /// Takes a list of MarketPlaceOrderUpsertDto, while CancelImportOrders takes a single one.
        /// </summary>
        IResult AddExcelImportOrders(List<MarketPlaceOrderUpsertDto> parameter);
        IResult CancelImportOrders(MarketPlaceOrderUpsertDto parameter);
        IDataResult<List<MarketPlaceOrderListDto>> GetDepoOrders();
        IResult DepoOrderApproved(int MarketPlaceOrderId);
    }
}
