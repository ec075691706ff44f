// The screen Tools maps menu 254 to: the module screen (API/Modules/ModulFormu) over mdl_254_Toplama, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_254_AntrepoToplama : BririLix.API.Modules.ModulFormu
    {
        public frm_254_AntrepoToplama() : base(new ZallaNix.WMS.Operasyon.mdl_254_Toplama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Antrepo Toplama")
        {
        }
    }
}
