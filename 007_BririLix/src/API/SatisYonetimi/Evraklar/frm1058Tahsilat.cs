// The collection screen frm1058Add opens, empty or for the current account and total shown: the module screen (API/Modules/ModulFormu) over mdl_1058_hizlisatis, which holds its logic.
namespace BririLix.API.SatisYonetimi.Evraklar
{
    public class frm1058Tahsilat : BririLix.API.Modules.ModulFormu
    {
        public frm1058Tahsilat() : base(new ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm1058Add")
        {
        }

        public frm1058Tahsilat(string cariKod, string cariUnvan, string il, string ilce, string adres, string adresAciklama, decimal tutar) : base(new ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm1058Add")
        {
        }
    }
}
