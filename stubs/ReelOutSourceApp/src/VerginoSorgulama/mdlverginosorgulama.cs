// Stand-in for ReelOutSourceApp's taxpayer lookup client (the library is not in this repository;
// the real one asks an outside e-document service for the taxpayer of a tax number). That service
// is an outside server that no run calls, so every lookup answers that it is not reachable.
using TeldaRia;

namespace ReelOutSourceApp.VerginoSorgulama
{
    public class mdlverginosorgulama
    {
        public DefaultReturn MukellefSorgula(string kullaniciadi, string sifre, string vkn)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc.Basarili = false;
            sonuc.Sonuc = "Mükellef sorgulama servisine bu kurulumdan ulaşılamıyor!";
            return sonuc;
        }
    }
}
