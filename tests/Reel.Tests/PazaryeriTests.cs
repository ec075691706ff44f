using Newtonsoft.Json;
using ReelClassLibrary.Entegrasyon.N11;
using Xunit;
using ZallaNix.OutSource.N11;

namespace Reel.Tests
{
    // The marketplace module's N11 order search (ZallaNix.OutSource.N11.N11_MODEL): the request it
    // hands to the N11 order client carries the account's key and secret, the dates and status as
    // the screen gave them, and asks for the first page of 500 orders.
    public class PazaryeriTests
    {
        [Fact]
        public void The_N11_order_search_carries_the_account_the_dates_and_the_status()
        {
            var model = new N11_MODEL(null, null);
            var sonuc = model.DetailedOrderListRequest(
                new N11_MODEL.DetailedOrderList_Model { startDate = "01/02/2024", endDate = "03/02/2024", status = "New" }, "anahtar", "sifre");

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var istek = JsonConvert.DeserializeObject<DetailedOrderListRequest>(sonuc.Sonuc);
            Assert.Equal("anahtar", istek.auth.appKey);
            Assert.Equal("sifre", istek.auth.appSecret);
            Assert.Equal("01/02/2024", istek.searchData.period.startDate);
            Assert.Equal("03/02/2024", istek.searchData.period.endDate);
            Assert.Equal("New", istek.searchData.status);
            Assert.Equal(0, istek.pagingData.currentPage);
            Assert.Equal(500, istek.pagingData.pageSize);
        }
    }
}
