/*
 * Seeds an ERP database on a SqlStandIn server with two warehouses and three orders, then checks
 * the warehouse-name lookup and the next-order-number lookup against those rows. xUnit builds a
 * new instance for each test, so each test gets its own server and freshly inserted rows, and
 * Dispose releases that server afterwards. Every test passes the same Oturum, built from the
 * seeded connection string and a local session that names "ERP" as its database.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO;

namespace Reel.Tests
{
    // The screens' warehouse lookup (ZallaNix.MIKRO.DEPOLAR_MDL.DepoIsmi) against the SQL Server
    // stand-in (stubs/SqlServer): the warehouse is read by its number, the way the ERP keys it.
    // Also the order module's next document number (ZallaNix.MIKRO.MDL.SIPARISLER_MDL.EvrakSiraAl).
    public class ZallaNixModulesTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("depo", erp: true);
        readonly Oturum oturum;

        public ZallaNixModulesTests()
        {
            string connectionString = server.ConnectionStringTo("ERP");
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // Warehouse numbers 1 and 3 are seeded, so a lookup of 3 finds "Sevkiyat" and a
                // lookup of 9 finds nothing.
                cmd.CommandText = "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (@g1, 1, 'Merkez');" +
                    "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (@g2, 3, 'Sevkiyat')";
                cmd.Parameters.AddWithValue("@g1", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@g2", Guid.NewGuid());
                cmd.ExecuteNonQuery();
                // Series A holds number 4 with type 0 and number 9 with type 1, and series B holds
                // 20. The order test expects "5", one past 4, so the type 1 row and the series B
                // row must not count toward it.
                cmd.CommandText = "insert into SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_tip, sip_cins) values (NEWID(), 'A', 4, 0, 0);" +
                    "insert into SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_tip, sip_cins) values (NEWID(), 'A', 9, 1, 0);" +
                    "insert into SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_tip, sip_cins) values (NEWID(), 'B', 20, 0, 0)";
                cmd.ExecuteNonQuery();
            }
            // erpdbname matches the database name passed to ConnectionStringTo above.
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = enumarations.ErpVersions.V16 } };
            oturum = new Oturum { connectionstring = connectionString, session = session };
        }

        [Fact]
        public void A_warehouse_is_found_by_its_number()
        {
            var sonuc = new DEPOLAR_MDL().DepoIsmi(oturum, 3);
            // Passing Sonuc as the message shows the module's error text if the lookup fails.
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal("Sevkiyat", sonuc.Sonuc);
        }

        [Fact]
        public void An_unknown_warehouse_number_asks_for_a_warehouse()
        {
            var sonuc = new DEPOLAR_MDL().DepoIsmi(oturum, 9);
            Assert.False(sonuc.Basarili);
            Assert.Equal("Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!", sonuc.Sonuc);
        }

        [Fact]
        public void An_order_takes_the_next_number_of_its_own_series_and_type()
        {
            var sonuc = new ZallaNix.MIKRO.MDL.SIPARISLER_MDL().EvrakSiraAl(oturum, "A",
                ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.AlinanSiparis, ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.NormalSiparis);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            // The next number comes back as text in Sonuc, not as an integer.
            Assert.Equal("5", sonuc.Sonuc);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
