using System;
using System.Data.SqlClient;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO.MDL;

namespace Reel.Tests
{
    // The dispatch-note screen's number navigation and number check (STOK_HAREKETLERI_MDL) against
    // the SQL Server stand-in (stubs/SqlServer), as WmsTests starts it.
    public class StokHareketleriMdlTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("sth");
        readonly Oturum o;

        public StokHareketleriMdlTests()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // Series A of incoming notes (type 13): wholesale normal notes 2, 5 and 9, a return
                // note 7 and a note 6 of another kind.
                cmd.CommandText = "create table STOK_HAREKETLERI (sth_evrakno_seri nvarchar(20), sth_evrakno_sira int, sth_evraktip tinyint, sth_cins tinyint, sth_normal_iade tinyint);" +
                    "insert into STOK_HAREKETLERI values ('A', 2, 13, 0, 0);" +
                    "insert into STOK_HAREKETLERI values ('A', 5, 13, 0, 0);" +
                    "insert into STOK_HAREKETLERI values ('A', 9, 13, 0, 0);" +
                    "insert into STOK_HAREKETLERI values ('A', 7, 13, 0, 1);" +
                    "insert into STOK_HAREKETLERI values ('A', 6, 13, 12, 0)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            o = new Oturum { connectionstring = server.ConnectionString, session = session };
        }

        [Fact]
        public void Navigation_steps_over_notes_of_another_kind_or_side()
        {
            var mdl = new STOK_HAREKETLERI_MDL();
            var tip = STOKHAREKETEVRAKTIPI.GIRISIRSALIYESI;
            Assert.Equal("2", mdl.IlkEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A").Sonuc);
            Assert.Equal("9", mdl.SonEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A").Sonuc);
            Assert.Equal("9", mdl.SonrakiEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 5).Sonuc);
            Assert.Equal("5", mdl.OncekiEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 9).Sonuc);
            Assert.Equal("0", mdl.OncekiEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 2).Sonuc);
            // A new note takes the next number of the series whatever its kind.
            Assert.Equal("10", mdl.EvrakSiraAl(o, tip, "A").Sonuc);
        }

        [Fact]
        public void A_number_held_by_another_kind_or_side_is_refused()
        {
            var mdl = new STOK_HAREKETLERI_MDL();
            var tip = STOKHAREKETEVRAKTIPI.GIRISIRSALIYESI;
            Assert.True(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 5).Success);
            Assert.True(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 11).Success);
            Assert.False(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 7).Success);
            Assert.False(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 6).Success);
        }

        [Fact]
        public void A_note_without_lines_is_not_saved()
        {
            var sonuc = new STOK_HAREKETLERI_MDL().SatisinIadesiIrsaliyeKaydet(o, new IRSALIYE_EVRAK());
            Assert.False(sonuc.Success);
            Assert.Equal("Kayıt Edilecek Veri Bulunamadı!", sonuc.Message);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
