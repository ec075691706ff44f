// The screen Tools maps menu 167 to: the module screen (API/Modules/ModulFormu) over mdl_167_MakineBakimRaporu, which holds its logic.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_167_MakineBakimRaporu : BririLix.API.Modules.ModulFormu
    {
        public frm_167_MakineBakimRaporu() : base(new ZallaNix.UretimYonetimi.Raporlar.mdl_167_MakineBakimRaporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Makine Bakim Raporu")
        {
        }
    }
}
