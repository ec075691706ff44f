/*
 * Two strings, data_status and order_id, matched to JSON keys by property name.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal {
	public class Data {
		public string data_status { get; set; }
		public string order_id { get; set; }
	}
}
