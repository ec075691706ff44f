// The screen Tools maps menu 225 to: the module screen (API/Modules/ModulFormu) over mdl_225_PONumarasıRaporu, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_225_PONumrasıRaporu : BririLix.API.Modules.ModulFormu
    {
        public frm_225_PONumrasıRaporu() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_225_PONumarasıRaporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "PONumrası Raporu")
        {
        }
    }
}
