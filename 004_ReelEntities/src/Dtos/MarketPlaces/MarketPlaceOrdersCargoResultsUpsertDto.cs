/*
 * Bundles what one cargo result upsert needs: the marketplace and cargo company setting ids, the
 * marketplace type, the order row, the barcode response, the package Desi, and the Yazdirilan and
 * Message strings.
 */
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class MarketPlaceOrdersCargoResultsUpsertDto
    {
        public int MarketPlaceSettingId { get; set; }
        public int CargoCompanySettingId { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public MarketPlaceOrderListDto MarketPlaceOrder { get; set; }
        public CreateBarcodeResponse CargoBarkod { get; set; }
        public decimal Desi { get; set; }
        public string Yazdirilan { get; set; }
        public string Message { get; set; }
    }
}
