/*
 * Declares operations on TechnicalServiceWorkOrderDetail. Besides entity-level members, it has a
 * filtered stock list, a personnel list and a stock quantity check that returns only IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using ViewModels = Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using System.Collections.Generic;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderDetailViewModels;

namespace MideBex.Abstract
{
    public interface ITechnicalServiceWorkOrderDetailService
    {
        IDataResult<TechnicalServiceWorkOrderDetail> GetById(int technicalServiceWorkOrderDetailId);
        IDataResult<TechnicalServiceWorkOrderDetail> Add(TechnicalServiceWorkOrderDetail technicalServiceWorkOrderDetail);
        IDataResult<TechnicalServiceWorkOrderDetail> Edit(TechnicalServiceWorkOrderDetail technicalServiceWorkOrderDetail);
        IResult Delete(int technicalServiceWorkOrderDetailId);
        IDataResult<List<TechnicalServiceWorkOrderDetailViewModel>> GetAll();
        /// <summary>
        /// GetAllStocks has the same signature as ITechnicalServiceWorkOrderService.GetAllStocks:
        /// it takes a string filter and returns SelectStockCodeDto items.
        /// </summary>
        IDataResult<List<SelectStockCodeDto>> GetAllStocks(string filter);
        IDataResult<List<ListPersonelDto>> GetAllPersonel();
        /// <summary>
        /// Takes the detail id, a stock code and a decimal quantity, and answers with a bare
        /// IResult.
        /// </summary>
        IResult StokMiktarKontrol(int TechnicalServiceWorkOrderDetailId, string StockCode, decimal Quantity);
    }
}
