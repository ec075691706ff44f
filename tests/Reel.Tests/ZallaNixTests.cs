using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.OutSource;
using ZallaNix.Sistem;

namespace Reel.Tests
{
    public class ZallaNixTests
    {
        // Login against the local database: when its server can't be reached the login is refused
        // with the connection's error, and no session comes back.
        [Fact]
        public void Login_is_refused_when_the_database_cannot_be_reached()
        {
            var session = new SessionUser { localdencalis = true, masterdb = "REEL" };
            var o = new Oturum { session = session, connectionstring = "Data Source=127.0.0.1,9;Connect Timeout=1" };
            var sonuc = new mdllogin(o, session).Giris(new mdllogin.BaseClass { dbkod = "01", username = "ADMIN", password = "1" });
            Assert.False(sonuc.Basarili);
            Assert.DoesNotContain("oturumid", sonuc.Sonuc);
        }

        // The main window's SMS module works against the local side when localdencalis is set, and
        // sends only through a firm it has a client for; any other firm is refused with its message.
        [Fact]
        public void Sms_through_a_firm_without_a_client_is_refused()
        {
            var session = new SessionUser { localdencalis = true };
            var sonuc = new mdlsms(new Oturum { session = session }, session)
                .SMSGonder(new mdlsms.SMS { smsfirma = enumarations.SMSFirmalari.NetGsm });
            Assert.False(sonuc.Basarili);
            Assert.Equal("Sms Firması Bulunamadı!", sonuc.Sonuc);
        }
    }
}
