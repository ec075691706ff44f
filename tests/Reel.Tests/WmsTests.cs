using System;
using System.Data.SqlClient;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.WMS.Evraklar;

namespace Reel.Tests
{
    // The WMS goods-in note (mdl_153, the main window's quick action) against the SQL Server
    // stand-in (stubs/SqlServer) with the ERP's tables.
    public class WmsTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("wms", erp: true);

        [Fact]
        public void The_next_note_number_counts_only_the_series_own_type_and_kind()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 1, 13, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 5, 13, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 9, 1, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 8, 13, 6);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'B', 7, 13, 0)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_153_GirisIrsaliyesi(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var sonuc = mdl.EvrakSiraAl("A", STOKHAREKET_EVRAKTIP.GirisIrsaliyesi, STOKHAREKET_CINS.Toptan);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal("6", sonuc.Sonuc);

            Assert.Equal("1", mdl.EvrakSiraAl("C", STOKHAREKET_EVRAKTIP.GirisIrsaliyesi, STOKHAREKET_CINS.Toptan).Sonuc);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
