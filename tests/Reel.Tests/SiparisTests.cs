using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO.MDL;

namespace Reel.Tests
{
    // The order screens' (82, 462) paste of customer codes and depot number against the SQL Server
    // stand-in (stubs/SqlServer) with the ERP's tables.
    public class SiparisTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("siparis", erp: true);

        [Fact]
        public void The_paste_check_lists_only_the_codes_the_customer_has_no_multi_code_for()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into MULTIKOD_TANIMLARI (mcod_Guid, mcod_carikodu, mcod_stokkod, mcod_caristok_kod) values (NEWID(), 'C1', 'S1', 'M1');" +
                    "insert into MULTIKOD_TANIMLARI (mcod_Guid, mcod_carikodu, mcod_stokkod, mcod_caristok_kod) values (NEWID(), 'C2', 'S2', 'M2')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var satirlar = new List<SIPARIS_AKTARIM> { new SIPARIS_AKTARIM { Kod = "M1", Miktar = 3 }, new SIPARIS_AKTARIM { Kod = "M2", Miktar = 4 } };

            var sonuc = new SIPARISLER_MDL().MultiStokKontrol(new Oturum { connectionstring = server.ConnectionString, session = session }, "C1", satirlar);

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var bulunamayanlar = JsonConvert.DeserializeObject<List<SIPARIS_AKTARIM_SONUC>>(sonuc.Sonuc);
            Assert.Equal("M2", Assert.Single(bulunamayanlar).MultiKod);
        }

        [Fact]
        public void A_depot_number_gives_its_name()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 3, 'Merkez')";
                cmd.ExecuteNonQuery();
            }
            var o = new Oturum { connectionstring = server.ConnectionString, session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16 } } };

            var sonuc = new DEPOLAR_MDL().DepoAdi(o, 3);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal("Merkez", sonuc.Sonuc);
            Assert.False(new DEPOLAR_MDL().DepoAdi(o, 4).Basarili);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
