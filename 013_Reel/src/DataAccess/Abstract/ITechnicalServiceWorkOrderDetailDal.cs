/*
 * Declares data access for TechnicalServiceWorkOrderDetail records: the inherited repository
 * members, a lookup by ID, stock and personnel lists, and a stock quantity check that returns
 * IResult.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderDetailViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITechnicalServiceWorkOrderDetailDal : IEntityRepository<TechnicalServiceWorkOrderDetail, TechnicalServiceWorkOrderDetailViewModel>
    {
        TechnicalServiceWorkOrderDetail GetById(int id);

      /// <summary>
      /// Takes a filter string; GetAllPersonel below takes no filter at all.
      /// </summary>
      List<SelectStockCodeDto>   GetAllStocks(string filter);
        List<ListPersonelDto>  GetAllPersonel();
        /// <summary>
        /// Takes a detail ID, a stock code and a decimal quantity, and returns an IResult.
        /// </summary>
        Core.Utilities.Results.IResult StokMiktarKontrol(int TechnicalServiceWorkOrderDetailId,string StockCode, decimal Quantity);


    }
}
