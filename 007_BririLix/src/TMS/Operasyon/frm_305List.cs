// The screen Tools maps menu 305 to: the module screen (API/Modules/ModulFormu) over mdl_305_FeribotGecisYukleme, which holds its logic.
namespace BririLix.TMS.Operasyon
{
    public class frm_305List : BririLix.API.Modules.ModulFormu
    {
        public frm_305List() : base(new ZallaNix.TMS.Operasyonlar.mdl_305_FeribotGecisYukleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_305List")
        {
        }
    }
}
