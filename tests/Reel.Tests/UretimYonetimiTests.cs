using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.UretimYonetimi.Operasyonlar;

namespace Reel.Tests
{
    // The work order operations (menu 184, mdl_184_IsemriOperasyonlari) against the SQL Server stand-in (stubs/SqlServer)
    // with the shipped schemas and procedures.
    public class UretimYonetimiTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("uretim", schema: true, erp: true);

        [Fact]
        public void An_order_lines_work_orders_are_listed_and_only_the_unstarted_planned_ones_may_change()
        {
            var sip = Guid.NewGuid();
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into SIPARISLER (sip_Guid, sip_tip, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_belgeno, sip_stok_kod, sip_miktar) values (@sip, 0, 'S', 1, 0, 'PO1', 'U1', 10), (NEWID(), 0, 'S', 1, 1, 'PO1', 'U2', 5);" +
                    "insert into ISEMIRLERI (is_Guid, is_Kod, is_Ismi, is_EmriDurumu, is_SiparisNo_Seri, is_SiparisNo_Sira, is_SipSatirno) values " +
                    "(NEWID(), 'IE1', 'Kesim', 0, 'S', 1, 0), (NEWID(), 'IE2', 'Boya', 0, 'S', 1, 0), (NEWID(), 'IE3', 'Montaj', 1, 'S', 1, 0), (NEWID(), 'IE4', 'Diger', 0, 'S', 1, 1);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_tip, sth_stok_kod, sth_miktar, sth_isemri_gider_kodu) values (NEWID(), 0, 'U1', 2, 'IE2')";
                cmd.Parameters.AddWithValue("@sip", sip);
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_184_IsemriOperasyonlari(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var liste = mdl.Listele(sip);
            Assert.True(liste.Basarili, liste.Sonuc);
            Assert.Equal(new[] { "IE1 True", "IE2 False", "IE3 False" }, JsonConvert.DeserializeObject<List<mdl_184_IsemriOperasyonlari.DataSource>>(liste.Sonuc)
                .Select(x => x.Isemrikodu + " " + x.GuncellebilirMi));
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
