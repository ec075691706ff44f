// Stand-in for ReelOutSourceApp's MesajPaneli.com SMS client (the library is not in this
// repository; the real one posts the message to the SMS provider's server). The SMS server is an
// outside service that no run calls, so sending always answers that the service is not reachable.
using System.Collections.Generic;
using TeldaRia;

namespace ReelOutSourceApp.SMS.mesajpaneli.com
{
    public class mdlmesajpaneli
    {
        public class SMS_MESAJPANELI
        {
            public string kullaniciadi { get; set; }
            public string sifre { get; set; }
            public string smsbaslik { get; set; }
            public string mesajicerik { get; set; }
            public List<string> TelefonListesi { get; set; }
        }

        public DefaultReturn SmsGonder(SMS_MESAJPANELI sms)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc.Basarili = false;
            sonuc.Sonuc = "SMS servisine bu kurulumdan ulaşılamıyor!";
            return sonuc;
        }
    }
}
