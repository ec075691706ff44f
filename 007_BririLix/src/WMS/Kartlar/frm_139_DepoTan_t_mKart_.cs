// The screen Tools maps menu 139 to: the module screen (API/Modules/ModulFormu) over mdl_139_DepoTanıtımKartı, which holds its logic.
namespace BririLix.WMS.Kartlar
{
    public class frm_139_DepoTanıtımKartı : BririLix.API.Modules.ModulFormu
    {
        public frm_139_DepoTanıtımKartı() : base(new ZallaNix.WMS.Kartlar.mdl_139_DepoTanıtımKartı(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Depo Tanıtım Kartı")
        {
        }
    }
}
