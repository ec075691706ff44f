// The screen Tools maps menu 227 to: the module screen (API/Modules/ModulFormu) over mdl_227_NamluSevk, which holds its logic.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_227_NamluSevk : BririLix.API.Modules.ModulFormu
    {
        public frm_227_NamluSevk() : base(new ZallaNix.UretimYonetimi.Operasyonlar.mdl_227_NamluSevk(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Namlu Sevk")
        {
        }
    }
}
