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
    public class GorevYonetimiTests : System.IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("surec", schema: true);

        [Fact]
        public void A_process_is_saved_under_its_code_renamed_in_place_and_listed()
        {
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_46_surectanitimkarti(new Oturum { connectionstring = server.ConnectionStringTo("REEL"), session = session }, session);

            DefaultReturn kayit = mdl.Kaydet(new mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI { surec_kodu = "001", surec_adi = "Arıza" });
            Assert.True(kayit.Basarili, kayit.Sonuc);
            kayit = mdl.Kaydet(new mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI { surec_kodu = "001", surec_adi = "Arıza Bakım" });
            Assert.True(kayit.Basarili, kayit.Sonuc);

            DefaultReturn liste = mdl.Listele("");
            Assert.True(liste.Basarili, liste.Sonuc);
            var surecler = JsonConvert.DeserializeObject<List<mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI>>(liste.Sonuc);
            var surec = Assert.Single(surecler);
            Assert.Equal("001", surec.surec_kodu);
            Assert.Equal("Arıza Bakım", surec.surec_adi);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
