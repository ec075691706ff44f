// The screen Tools maps menu 411 to: the module screen (API/Modules/ModulFormu) over mdl_411, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_411_ElleIsleme : BririLix.API.Modules.ModulFormu
    {
        public frm_411_ElleIsleme() : base(new ZallaNix.WMS.Operasyon.mdl_411(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Elle Isleme")
        {
        }
    }
}
