// Stand-in for ReelOutSourceApp's tax-number (VKN) query client (the library is not in this
// repository; the real one asks the tax-payer query server for the payer's title, tax office and
// address). That server is an outside service that no run calls, so the query always answers that
// the service is not reachable.
using TeldaRia;

namespace ReelOutSourceApp.VerginoSorgulama
{
    public class mdlverginosorgulama
    {
        public DefaultReturn MukellefSorgula(string kullaniciadi, string sifre, string vkn)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc.Basarili = false;
            sonuc.Sonuc = "Vergi no sorgulama servisine bu kurulumdan ulaşılamıyor!";
            return sonuc;
        }
    }
}
