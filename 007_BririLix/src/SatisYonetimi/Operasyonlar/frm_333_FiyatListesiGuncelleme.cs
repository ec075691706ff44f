// The screen Tools maps menu 333 to: the module screen (API/Modules/ModulFormu) over mdl_333_StokFiyatListeGüncelleme, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_333_FiyatListesiGuncelleme : BririLix.API.Modules.ModulFormu
    {
        public frm_333_FiyatListesiGuncelleme() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Fiyat Listesi Guncelleme")
        {
        }
    }
}
