// The screen Tools maps menu 273 to: the module screen (API/Modules/ModulFormu) over mdl_273_acikseferler, which holds its logic.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm273List : BririLix.API.Modules.ModulFormu
    {
        public frm273List() : base(new ZallaNix.TMS.Operasyonlar.mdl_273_acikseferler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm273List")
        {
        }
    }
}
