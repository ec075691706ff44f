/*
 * Each test reads a setting through Params.ParametreOku, either untouched or after
 * mdl_9_parametreler has stored a default and a user-specific value for it. The settings are first
 * listed with ParametreleriGetir and the wanted one is picked by its number, because the save
 * methods take that listed object. The Oturum built in the constructor points at the SqlStandIn
 * database. Its session names the master and the ERP databases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalmeRia;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Sistem.Kartlar;

namespace Reel.Tests
{
    // Settings read through Params.ParametreOku against the SQL Server stand-in (stubs/SqlServer) with
    // the program's schema, which every database it makes, the ERP's too, gets.
    public class ParametreTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own database and
        /// Dispose releases it.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("parametre", schema: true);
        readonly Oturum o;

        public ParametreTests()
        {
            var session = new SessionUser { localdencalis = true, masterdb = "REEL", userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            o = new Oturum { connectionstring = server.ConnectionString, session = session };
        }

        [Fact]
        public void A_setting_with_no_stored_row_reads_as_its_built_in_default()
        {
            // The database was just created and holds no stored row, so the result is the
            // setting's built-in value.
            var prm = new Params().ParametreOku(o, 0, 1, 0, enumarations.ParametreNo.Reel_Web_siziT_ekran_acilsin_mi);

            Assert.Equal("https://www.pririlia.com/", prm.sonuc);
        }

        [Fact]
        public void A_number_saved_on_the_settings_screen_is_read_back_and_a_users_own_row_comes_first()
        {
            var mdl = new mdl_9_parametreler(o, o.session);
            var listed = mdl.ParametreleriGetir(182);
            Assert.True(listed.Basarili, listed.Sonuc);
            // Single fails the test if the listed JSON holds no setting with this number, or more
            // than one.
            var ayar = JsonConvert.DeserializeObject<List<mdl_9_parametreler.PARAMETRELER>>(listed.Sonuc)
                .Single(x => x.no == (int)enumarations.ParametreNo.GonderilecekSeriSiniri);

            var kayit = mdl.VarsayilanKaydet(ayar, new List<mdl_9_parametreler.ParametreDegerleri> { new mdl_9_parametreler.ParametreDegerleri { intvalue = 25 } }, 182);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            // The user row is saved after the default, so both exist when they are read back. Its
            // id 1 ties the value to user 1, as the first read below shows.
            kayit = mdl.KullaniciParametreleriniKaydet(ayar, new List<mdl_9_parametreler.ParametreDegerleri> { new mdl_9_parametreler.ParametreDegerleri { id = 1, intvalue = 30 } }, 182);
            Assert.True(kayit.Basarili, kayit.Sonuc);

            Assert.Equal(30, new Params().ParametreOku(o, 182, 1, 0, enumarations.ParametreNo.GonderilecekSeriSiniri).sonuc);
            // User 2 has no row of its own, so this read falls back to the default 25, while user
            // 1 read 30 above.
            Assert.Equal(25, new Params().ParametreOku(o, 182, 2, 0, enumarations.ParametreNo.GonderilecekSeriSiniri).sonuc);
        }

        [Fact]
        public void A_settings_user_values_list_the_masters_users_again_after_the_change_to_the_erp_database()
        {
            var mdl = new mdl_9_parametreler(o, o.session);
            var ayar = JsonConvert.DeserializeObject<List<mdl_9_parametreler.PARAMETRELER>>(mdl.ParametreleriGetir(182).Sonuc)
                .Single(x => x.no == (int)enumarations.ParametreNo.GonderilecekSeriSiniri);
            using (var c = new System.Data.SqlClient.SqlConnection(server.ConnectionString))
            {
                c.Open();
                var cmd = c.CreateCommand();
                // The user goes in through the connection string's own database, the master, so
                // the listing below must reach it across databases.
                cmd.CommandText = "insert into REEL_KULLANICILAR (user_kod, user_adi) values ('ADMIN', 'Yonetici')";
                cmd.ExecuteNonQuery();
            }
            Assert.True(mdl.KullaniciParametreleriniKaydet(ayar, new List<mdl_9_parametreler.ParametreDegerleri> { new mdl_9_parametreler.ParametreDegerleri { id = 1, intvalue = 30 } }, 182).Basarili);

            // Each list opens the master, changes to the ERP's database and joins the master's users;
            // the second one runs on a pooled connection that the first one left.
            for (int i = 0; i < 2; i++)
            {
                var liste = mdl.KullaniciParametreDegerleri(182, (int)enumarations.ParametreNo.GonderilecekSeriSiniri);
                Assert.True(liste.Basarili, liste.Sonuc);
                Assert.Contains("ADMIN", liste.Sonuc);
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
