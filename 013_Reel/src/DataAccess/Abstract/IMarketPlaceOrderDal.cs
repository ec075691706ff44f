/*
 * Declares data access for marketplace orders. Three queries return order list DTOs filtered by
 * order or invoice parameters, plus a list of invoice cancel orders. Excel import, cancel import,
 * depot approval and the three scalar-argument write calls each report through IResult.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.ViewModels.MarketPlaceOrderViewModels;
using Reel.Core.Utilities.Results;
using MarketPlaceOrder = Reel.Entities.Concrete.MarketPlaceOrder;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceOrderDal : IEntityRepository<MarketPlaceOrder, MarketPlaceOrderViewModel>
    {
        MarketPlaceOrder GetById(int id);
        List<MarketPlaceOrderListDto> GetOrders(OrderListParameter parameter);
        List<MarketPlaceOrderListDto> GetInvoiceOrders(OrderInvoiceListParameter parameter);
        List<MarketPlaceInvoicesCancelOrderListDto> GetInvoiceCancelOrders(OrderInvoiceListParameter parameter);
        IResult AddExcelImportOrders(MarketPlaceOrderUpsertDto parameter);
        IResult CancelImportOrders(MarketPlaceOrderUpsertDto parameter);
		List<MarketPlaceOrderListDto> GetDepoOrders();
		IResult DepoOrderApproved(int MarketPlaceOrderId);

		/// <summary>
		/// These three calls take loose scalars rather than DTOs. StokIsle has nine positional
		/// arguments, six of them strings, so swapped arguments compile silently.
		/// </summary>
		IResult HataKaydet(int MarketPlaceOrderId, bool Basarli, string HataMesajı);
		IResult CargoKaydet(int MarketPlaceSettingId, int MarketPlaceType, string OrderNumber, string PackageNumber, string CargoTrackingNumber,int UserId);
		IResult StokIsle(bool Paket, string Stok, decimal Miktar, string Barkod, string Cargo, string Order, string PaketNumber, string EvrakSeri, int UserId);
	}
}
