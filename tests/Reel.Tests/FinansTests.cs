/*
 * Exercises two finance modules against a per-test SQL Server instance built with the shipped
 * schemas. The first test covers the estimated-expense module: saving expenses and listing them
 * filtered by due date. The second covers the incoming-statement module: saving a transfer
 * together with its journal voucher. Each test first seeds, over a raw connection, the rows the
 * modules look up, such as the user, current account, expense account and exchange rate. It then
 * drives the module through an Oturum and SessionUser whose erpdbname points at the seeded ERP
 * database, and reads listings by deserializing the returned text as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.FinansYonetimi.Evraklar;

namespace Reel.Tests
{
    // The estimated expenses (menu 78, mdl_78_tahminigiderler) against the SQL Server stand-in (stubs/SqlServer)
    // with the shipped schemas and procedures.
    public class FinansTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own server,
        /// released again by Dispose.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("finans", schema: true, erp: true);

        [Fact]
        public void The_estimated_expenses_saved_are_listed_with_their_names_and_the_past_due_only_when_asked()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into REEL_KULLANICILAR (user_kod, user_adi, user_pasif) values ('ali', 'Ali', 0)";
                cmd.ExecuteNonQuery();
                // The user row goes to the connection's default database; the account rows go to
                // ERP, the database the session's erpdbname names.
                conn.ChangeDatabase("ERP");
                cmd.CommandText = "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme');" +
                    "insert into MASRAF_HESAPLARI (his_Guid, his_kod, his_isim) values (NEWID(), 'M1', 'Kira')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_78_tahminigiderler(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            // One row falls due in ten days and one fell due three days ago, so the two listings
            // below can differ.
            var kayit = mdl.Kaydet(new List<mdl_78_tahminigiderler.DataSource>
            {
                new mdl_78_tahminigiderler.DataSource { gdr_cins = mdl_78_tahminigiderler.Cins.CARI_HESAP, gdr_kod = "C1", gdr_tutar = 150, gdr_vade = DateTime.Today.AddDays(10), gdr_tarih = DateTime.Today },
                new mdl_78_tahminigiderler.DataSource { gdr_cins = mdl_78_tahminigiderler.Cins.MASRAF, gdr_kod = "M1", gdr_tutar = 40, gdr_vade = DateTime.Today.AddDays(-3), gdr_tarih = DateTime.Today },
            });
            Assert.True(kayit.Basarili, kayit.Sonuc);

            // With false only the row not yet due comes back, joined with the seeded account title
            // and the seeded user's name.
            var gelecek = mdl.Listele(false);
            Assert.True(gelecek.Basarili, gelecek.Sonuc);
            var satir = Assert.Single(JsonConvert.DeserializeObject<List<mdl_78_tahminigiderler.DataSource>>(gelecek.Sonuc));
            // 150m keeps the expected amount a decimal: the arrays are compared element by element
            // as objects, and a boxed int never equals a boxed decimal.
            Assert.Equal(new object[] { "C1", "Acme", 150m, "Ali" }, new object[] { satir.gdr_kod, satir.gdr_isim, satir.gdr_tutar, satir.gdr_createuser });

            var hepsi = JsonConvert.DeserializeObject<List<mdl_78_tahminigiderler.DataSource>>(mdl.Listele(true).Sonuc);
            // With true the past-due row is included too, and it comes first: M1, due three days
            // ago, precedes C1, due in ten days.
            Assert.Equal(new[] { "M1 Kira", "C1 Acme" }, hepsi.Select(x => x.gdr_kod + " " + x.gdr_isim));
        }

        // Menu 208's incoming statement: the transfer's account movements and its journal voucher in one transaction,
        // the voucher's journal number read inside it; a second save then finds the database free.
        [Fact]
        public void An_incoming_statements_transfer_is_saved_with_its_voucher_and_the_next_one_saves_too()
        {
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16, alternatifdoviz = 1, kurhesapsekli = 1 } };
            var o = new Oturum { connectionstring = server.ConnectionString, session = session };
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The rate is for currency number 1, the number the session gives as
                // alternatifdoviz, and it is dated yesterday.
                cmd.CommandText = "insert into DOVIZ_KURLARI (dov_no, dov_tarih, dov_fiyat1) values (1, @t, 34.5)";
                cmd.Parameters.AddWithValue("@t", DateTime.Today.AddDays(-1));
                cmd.ExecuteNonQuery();
            }
            var mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre(o, session);
            // Two saves in a row, for 100 and then 200, with distinct descriptions; each must
            // report success.
            for (int i = 1; i <= 2; i++)
            {
                var kayit = mdl.Kaydet(new List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre.AvansSatir>
                    { new ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre.AvansSatir { ChaGuid = Guid.NewGuid(), CariKod = "C1", ProjeKodu = "P1", Tutar = 100 * i } },
                    new ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre.VirmanDetay { VirmanTarihi = DateTime.Today, VirmanAciklama = "Virman " + i });
                Assert.True(kayit.Basarili, kayit.Sonuc);
            }
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // Two distinct voucher sequence numbers show that each save took its own journal
                // number rather than reusing the first one.
                cmd.CommandText = "select count(distinct fis_sira_no) from MUHASEBE_FISLERI";
                Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
