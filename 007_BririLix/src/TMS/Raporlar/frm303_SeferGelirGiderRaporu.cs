// The screen Tools maps menu 303 to: the module screen (API/Modules/ModulFormu) over mdl_303, which holds its logic.
namespace BririLix.TMS.Raporlar
{
    public class frm303_SeferGelirGiderRaporu : BririLix.API.Modules.ModulFormu
    {
        public frm303_SeferGelirGiderRaporu() : base(new ZallaNix.TMS.Raporlar.mdl_303(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sefer Gelir Gider Raporu")
        {
        }
    }
}
