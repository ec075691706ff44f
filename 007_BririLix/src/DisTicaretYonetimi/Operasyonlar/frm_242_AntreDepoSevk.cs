// The screen Tools maps menu 278 to: the module screen (API/Modules/ModulFormu) over mdl_242_GumrukOperasyonu, which holds its logic.
namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public class frm_242_AntreDepoSevk : BririLix.API.Modules.ModulFormu
    {
        public frm_242_AntreDepoSevk() : base(new ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Gumruk Operasyonu")
        {
        }
    }
}
