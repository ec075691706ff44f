using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.OutSource;

namespace Reel.Tests
{
    public class ZallaNixTests
    {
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
