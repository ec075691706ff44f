using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.WMS.MikroProformaOrders;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;

namespace Reel.Tests
{
    // The domestic goods receipt (menu 244, mdl_244_YurticiMalKabul) against the SQL Server stand-in (stubs/SqlServer)
    // with the shipped schemas and procedures.
    public class SatinAlmaTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("satinalma", schema: true, erp: true);

        [Fact]
        public void A_suppliers_open_outside_order_lines_are_offered_and_its_pre_receipts_listed_line_by_line()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into REEL_KULLANICILAR (user_kod, user_adi, user_pasif) values ('ali', 'Ali', 0)";
                cmd.ExecuteNonQuery();
                conn.ChangeDatabase("ERP");
                cmd.CommandText = "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikci');" +
                    "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida'), (NEWID(), 'S2', 'Somun');" +
                    "insert into REEL_OSR_EVRAK (osr_guid, osr_carikod, osr_projekodu, osr_tarih) values ('11111111-1111-1111-1111-111111111111', 'T1', 'P1', '2026-12-01'), (NEWID(), 'T2', 'P2', '2026-12-01');" +
                    "insert into REEL_OSR_DETAY (dty_guid, dty_osrguid, dty_stokkodu, dty_miktar, dty_teslimmiktari, dty_kapatildi, dty_satirno) values " +
                    "(NEWID(), '11111111-1111-1111-1111-111111111111', 'S1', 100, 40, 0, 1), (NEWID(), '11111111-1111-1111-1111-111111111111', 'S2', 10, 10, 0, 2)," +
                    "(NEWID(), '11111111-1111-1111-1111-111111111111', 'S2', 10, 0, 1, 3);" +
                    "insert into MikroProformaOrders (IsActive, CreatedBy, CreatedDate, SiparisCinsi, EvrakSeri, EvrakSira, EvrakTarihi, BelgeTarihi, CariKod, OnayDurumu) values " +
                    "(1, 1, '2026-12-10', 10, 'PROYURTICI26', 1, '2026-12-10', '2026-12-09', 'T1', 0), (1, 1, '2026-11-10', 10, 'PROYURTICI26', 2, '2026-11-10', '2026-11-09', 'T1', 0);" +
                    "insert into MikroProformaOrderDetails (IsActive, MikroProformaOrderId, StokKodu, Miktar, TeslimMiktari) values (1, 1, 'S1', 60, 0), (1, 1, 'S2', 5, 0), (0, 1, 'S2', 7, 0), (1, 2, 'S1', 1, 0)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
            var mdl = new mdl_244_YurticiMalKabul(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var acik = mdl.AcikSiparisListesiLokal("T1");
            Assert.True(acik.Basarili, acik.Sonuc);
            var satir = Assert.Single(JsonConvert.DeserializeObject<List<mdl_244_YurticiMalKabul.YurtIciAcikSiparis>>(acik.Sonuc));
            Assert.Equal(new object[] { "S1", "Vida", "P1", 60m }, new object[] { satir.StokKodu, satir.StokIsmi, satir.ProjeKodu, satir.KalanMiktar });

            var liste = mdl.GetAllLokal(new MikroProformaOrderListRequest { StartDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            var onKabuller = JsonConvert.DeserializeObject<MikroProformaOrderListResponse>(liste.Sonuc).MikroProformaOrders;
            Assert.Equal(new[] { "S1 Vida 60 Tedarikci Ali", "S2 Somun 5 Tedarikci Ali" },
                onKabuller.ConvertAll(x => x.StokKodu + " " + x.StokIsmi + " " + (int)x.Miktar + " " + x.CariUnvan + " " + x.CreatedBy));
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
