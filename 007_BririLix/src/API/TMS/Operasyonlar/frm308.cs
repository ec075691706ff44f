// The screen Tools maps menu 308 to: the module screen (API/Modules/ModulFormu) over mdl_308, which holds its logic.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm308 : BririLix.API.Modules.ModulFormu
    {
        public frm308() : base(new ZallaNix.TMS.Operasyonlar.mdl_308(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm308")
        {
        }
    }
}
