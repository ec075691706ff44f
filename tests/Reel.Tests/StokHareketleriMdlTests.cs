/*
 * Every test runs against a fresh ERP database holding five incoming notes in series A and stock
 * card S1, all inserted by the constructor before the test. Only the ERP tables and the procedures
 * are loaded here, not the program schema. The navigation and number-check tests show which notes
 * count as the same kind; the save test writes a transport slip to an empty series and reads it
 * back through the same model. All calls share the one Oturum built after seeding.
 */
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO.MDL;

namespace Reel.Tests
{
    // The dispatch-note screen's number navigation and number check, and the save and read of a transport
    // slip (STOK_HAREKETLERI_MDL), against the SQL Server stand-in (stubs/SqlServer) with the ERP's tables.
    public class StokHareketleriMdlTests : IDisposable
    {
        /// <summary>
        /// With erp alone, the server loads the ERP tables and the procedure files but not the
        /// program schema.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("sth", erp: true);
        /// <summary>
        /// Set once in the constructor, after the seed rows exist, and reused by every call in a
        /// test.
        /// </summary>
        readonly Oturum o;

        public StokHareketleriMdlTests()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                // The connection string names REEL, so the inserts need this switch to reach the
                // ERP tables.
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // Series A of incoming notes (type 13): wholesale normal notes 2, 5 and 9, a return
                // note 7 and a note 6 of another kind; and stock card S1.
                cmd.CommandText = "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins, sth_normal_iade) values (NEWID(), 'A', 2, 13, 0, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins, sth_normal_iade) values (NEWID(), 'A', 5, 13, 0, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins, sth_normal_iade) values (NEWID(), 'A', 9, 13, 0, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins, sth_normal_iade) values (NEWID(), 'A', 7, 13, 0, 1);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins, sth_normal_iade) values (NEWID(), 'A', 6, 13, 12, 0);" +
                    "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) values (NEWID(), 'S1', 'Vida', 'ADET')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16 } };
            o = new Oturum { connectionstring = server.ConnectionString, session = session };
        }

        [Fact]
        public void Navigation_steps_over_notes_of_another_kind_or_side()
        {
            var mdl = new STOK_HAREKETLERI_MDL();
            var tip = STOKHAREKETEVRAKTIPI.GIRISIRSALIYESI;
            // Only notes 2, 5 and 9 match wholesale and normal, so the first is 2 and the last is
            // 9.
            Assert.Equal("2", mdl.IlkEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A").Sonuc);
            Assert.Equal("9", mdl.SonEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A").Sonuc);
            // Moving on from 5 skips 6 (a different cins) and 7 (a return), which gives 9.
            Assert.Equal("9", mdl.SonrakiEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 5).Sonuc);
            Assert.Equal("5", mdl.OncekiEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 9).Sonuc);
            // Nothing matching lies below 2, and the model reports that as "0" rather than as a
            // failure.
            Assert.Equal("0", mdl.OncekiEvrakNo(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 2).Sonuc);
            // A new note takes the next number of the series whatever its kind.
            Assert.Equal("10", mdl.EvrakSiraAl(o, tip, "A").Sonuc);
        }

        [Fact]
        public void A_number_held_by_another_kind_or_side_is_refused()
        {
            var mdl = new STOK_HAREKETLERI_MDL();
            var tip = STOKHAREKETEVRAKTIPI.GIRISIRSALIYESI;
            // 5 is already held by a note of the same kind and 11 is free, so both are accepted.
            Assert.True(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 5).Success);
            Assert.True(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 11).Success);
            // 7 is taken by a return note and 6 by a note of cins 12, so both are refused even
            // though the series and type match.
            Assert.False(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 7).Success);
            Assert.False(mdl.IrsaliyeEvrakMenuKontrol(o, tip, STOKHAREKETCINS.TOPTAN, NORMALIADE.NORMAL, "A", 6).Success);
        }

        [Fact]
        public void A_note_without_lines_is_not_saved()
        {
            var sonuc = new STOK_HAREKETLERI_MDL().SatisinIadesiIrsaliyeKaydet(o, new IRSALIYE_EVRAK());
            Assert.False(sonuc.Success);
            // The exact message text is compared, so rewording it in the model breaks this test.
            Assert.Equal("Kayıt Edilecek Veri Bulunamadı!", sonuc.Message);
        }

        [Fact]
        public void A_transport_slip_is_saved_with_the_next_number_and_read_back()
        {
            var mdl = new STOK_HAREKETLERI_MDL();
            var evrak = new DEPOLAR_ARASI_SEVK_EVRAK();
            // One assignment chain gives the note, document and delivery dates the same value,
            // which is checked again after the read.
            evrak.EVRAK_BILGILERI.EvrakTarihi = evrak.EVRAK_BILGILERI.BelgeTarihi = evrak.EVRAK_BILGILERI.TeslimTarihi = new DateTime(2024, 3, 5);
            evrak.EVRAK_BILGILERI.BelgeNo = "BLG-1";
            evrak.EVRAK_BILGILERI.KaynakDepoNo = 1;
            // The read-back line is expected to carry depot 1 from KaynakDepoNo, not this depot 9.
            evrak.EVRAK_BILGILERI.NakliyeDeposu = 9;
            evrak.SATIR_BILGILERI.Add(new DEPOLAR_ARASI_SEVK_SATIR_BILGILERI { kod = "S1", miktar1 = 5, birimno = 1 });

            // Series B has no notes yet, so the first number handed out is expected to be 1.
            var kayit = mdl.NakliyefisiKaydet(o, evrak, "B", 0);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            Assert.Equal(1, kayit.evraksira);

            var oku = mdl.EvrakGetir(o, STOKHAREKET_EVRAKTIP.DepolarArasiNakliyeFisi, STOKHAREKET_CINS.Transfer, "B", 1);
            Assert.True(oku.Basarili, oku.Sonuc);
            // The slip is read into STOK_VIRMAN_EVRAK, which differs from the saved type, so the
            // JSON property names must match between the two.
            var okunan = JsonConvert.DeserializeObject<STOK_VIRMAN_EVRAK>(oku.Sonuc);
            // A note read back from the database is flagged EskiEvrak.
            Assert.True(okunan.EVRAK_BILGILERI.EskiEvrak);
            Assert.Equal("BLG-1", okunan.EVRAK_BILGILERI.BelgeNo);
            Assert.Equal(new DateTime(2024, 3, 5), okunan.EVRAK_BILGILERI.EvrakTarihi);
            var satir = Assert.Single(okunan.SATIR_BILGILERI);
            // Only the code S1 was saved, so the name Vida has to come from STOKLAR.
            Assert.Equal("Vida", satir.isim);
            Assert.Equal(5, satir.miktar1);
            Assert.Equal(1, satir.DepoNo);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
