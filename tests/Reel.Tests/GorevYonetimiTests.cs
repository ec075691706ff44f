/*
 * Runs the process-definition modules for menus 46 and 47 against a fresh REEL database for each
 * test. A process saved twice under one code ends up as one renamed row. A task assignment saved
 * for a process code is listed back by that code. Both modules take an Oturum built on the REEL
 * connection string and return a flag with JSON text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.GorevYonetimi.Kartlar;

namespace Reel.Tests
{
    // The task process card's module (menu 46, mdl_46_surectanitimkarti) against the SQL Server stand-in
    // started with the program's shipped schema (015_ZallaNix/Sql/schema.sql): its table is the schema's.
    [Collection("Oturum.o")]
    public class GorevYonetimiTests : System.IDisposable
    {
        /// <summary>
        /// Classes in the Oturum.o collection never run in parallel with one another, which matters
        /// because the second test assigns that static; the server itself is new for each test.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("surec", schema: true);

        [Fact]
        public void A_process_is_saved_under_its_code_renamed_in_place_and_listed()
        {
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_46_surectanitimkarti(new Oturum { connectionstring = server.ConnectionStringTo("REEL"), session = session }, session);

            DefaultReturn kayit = mdl.Kaydet(new mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI { surec_kodu = "001", surec_adi = "Arıza" });
            Assert.True(kayit.Basarili, kayit.Sonuc);
            // Same code, new name: the save changes the existing row instead of adding a second
            // one, as the single listed row shows.
            kayit = mdl.Kaydet(new mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI { surec_kodu = "001", surec_adi = "Arıza Bakım" });
            Assert.True(kayit.Basarili, kayit.Sonuc);

            // An empty filter returns the one saved process.
            DefaultReturn liste = mdl.Listele("");
            Assert.True(liste.Basarili, liste.Sonuc);
            var surecler = JsonConvert.DeserializeObject<List<mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI>>(liste.Sonuc);
            var surec = Assert.Single(surecler);
            Assert.Equal("001", surec.surec_kodu);
            Assert.Equal("Arıza Bakım", surec.surec_adi);
        }

        // Menu 47: a process's task assignment saved is listed, with the columns the list reads (the process's name too).
        [Fact]
        public void A_process_task_assignment_is_saved_and_listed_by_its_process_code()
        {
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var o = new Oturum { connectionstring = server.ConnectionStringTo("REEL"), session = session };
            // The module gets the session both through its constructor and through the static
            // Oturum.o, which is set first.
            Oturum.o = o;
            var mdl = new mdl_47_surecgorevtanimlari(o, session);

            DefaultReturn kayit = mdl.Kaydet(new List<mdl_47_surecgorevtanimlari.REEL_SUREC_GOREV> { new mdl_47_surecgorevtanimlari.REEL_SUREC_GOREV { sg_guid = System.Guid.NewGuid(), sg_sureckodu = "001", sg_userinfo = "ADMIN", sg_aciklama = "Onay" } });
            Assert.True(kayit.Basarili, kayit.Sonuc);

            // Listing by the process code returns the assignment saved under it, with its user and
            // description intact.
            DefaultReturn liste = mdl.Listele("001");
            Assert.True(liste.Basarili, liste.Sonuc);
            var gorev = Assert.Single(JsonConvert.DeserializeObject<List<mdl_47_surecgorevtanimlari.REEL_SUREC_GOREV>>(liste.Sonuc));
            Assert.Equal(new[] { "001", "ADMIN", "Onay" }, new[] { gorev.sg_sureckodu, gorev.sg_userinfo, gorev.sg_aciklama });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
