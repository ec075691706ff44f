/*
 * Seeds marketplace settings, orders, order lines, unit dimensions and cargo packets into the ERP
 * database, then takes one package through mdl_323_MarketPlaceOrder_OrtakBarkod: listing, print
 * check, tracking number, label save and the printed-labels list. Each step reads what the earlier
 * steps wrote, so the calls must stay in this order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Entegrasyon;

namespace Reel.Tests
{
    // The marketplace orders' common barcode screen (menu 323, mdl_323) against the SQL Server stand-in (stubs/SqlServer) with the shipped schemas and procedures.
    public class EntegrasyonTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own server, which
        /// Dispose releases.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("entegrasyon", schema: true, erp: true);

        [Fact]
        public void An_open_package_is_listed_with_its_desi_gets_a_PTT_number_and_once_its_label_is_saved_leaves_the_list_and_is_not_printed_again()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The second order falls before the listed range. Packet KP-OTHER belongs to cargo
                // setting 9, while the store uses setting 5.
                cmd.CommandText = "insert into MarketPlaceSettings (IsActive, MarketPlaceType, CargoCompanySettingId, Title) values (1, 1, 5, 'Magaza A');" +
                    "insert into MarketPlaceOrders (IsActive, MarketPlaceSettingId, MarketPlaceType, OrderId, OrderNumber, PackageNumber, OrderDate, OrderCreatedDate, AgreedDeliveryDate, CustomerName, CargoProviderName, CargoTrackingNumber) values " +
                    "(1, 1, 1, 'O1', 'S100', 'P1', '2026-12-10', '2026-12-10', '2026-12-12', 'Ayse', 'PTT', ''), (1, 1, 1, 'O2', 'S200', 'P2', '2026-11-01', '2026-11-01', '2026-11-03', 'Ali', 'PTT', '');" +
                    "insert into MarketPlaceOrderLines (IsActive, MarketPlaceOrderId, MerchantSku, ProductName, Quantity) values (1, 1, 'ST1', 'Kupa', 2), (1, 1, 'ST2', 'Tabak', 1), (1, 2, 'ST1', 'Kupa', 1);" +
                    "insert into LANVEVIK_BIRIMLERI (br_stokkodu, br_birimno, br_en, br_boy, br_yukseklik) values ('ST1', 1, 10, 10, 15), ('ST2', 1, 30, 20, 10);" +
                    "insert into MarketPlaceOrderCargoPackets (IsActive, CargoTrackingNumber, CargoCompanySettingsId) values (1, 'KP-OTHER', 9), (1, 'KP-1', 5), (1, 'KP-2', 5)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
            var mdl = new mdl_323_MarketPlaceOrder_OrtakBarkod(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var liste = mdl.GetAllMarketPlaceOrder(new DateTime(2026, 12, 1), new DateTime(2026, 12, 14));
            Assert.True(liste.Success, liste.Message);
            var paket = Assert.Single(liste.Data);
            // The package carries both lines of its order. The desi of 3 is the value the module
            // derives from those lines and their unit dimensions.
            Assert.Equal(new object[] { "S100", "Magaza A", 2, 3m }, new object[] { paket.OrderNumber, paket.Magaza, paket.OrderLines.Count, paket.SiparisDesi });

            // Before any label is saved, the print check with an empty tracking number passes.
            Assert.True(mdl.YazdirKontrol("", "S100", "P1", 1).Basarili);
            // Asking twice for the same package returns KP-1 both times, not the next free KP-2.
            // KP-OTHER, which belongs to the other setting, is never handed out.
            Assert.Equal("KP-1", mdl.PttBarkodVer("S100", "P1", "", 1).Sonuc);
            Assert.Equal("KP-1", mdl.PttBarkodVer("S100", "P1", "", 1).Sonuc);

            // Saving the cargo result under tracking number KP-1 with one ZPL piece records the
            // package's label.
            var kayit = mdl.AddMarketPlaceOrder(new MarketPlaceOrdersCargoResultsUpsertDto
            {
                MarketPlaceSettingId = 1, CargoCompanySettingId = 5, MarketPlaceType = MarketPlaceTypes.Trendyol, MarketPlaceOrder = paket, Desi = 3,
                CargoBarkod = new CreateBarcodeResponse { ReferenceId = "KP-1", Barcodes = new List<BarcodeDto> { new BarcodeDto { PieceNumber = 1, Value = "ZPL" } } },
            });
            Assert.True(kayit.Success, kayit.Message);

            // After the save, the package leaves the open list and the print check for KP-1 fails.
            Assert.Empty(mdl.GetAllMarketPlaceOrder(new DateTime(2026, 12, 1), new DateTime(2026, 12, 14)).Data);
            Assert.False(mdl.YazdirKontrol("KP-1", "S100", "P1", 1).Basarili);
            // The saved label is listed exactly once, with TekliSiparis false for this order of
            // two lines.
            var etiket = Assert.Single(mdl.PrintCargo(new DateTime(2026, 1, 1), DateTime.Today.AddDays(1)).Data);
            Assert.Equal(new object[] { "S100", "KP-1", "Magaza A", false }, new object[] { etiket.OrderNumber, etiket.ReferenceId, etiket.Magaza, etiket.TekliSiparis });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
