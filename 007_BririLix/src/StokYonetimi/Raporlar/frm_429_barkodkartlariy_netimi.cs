// The screen Tools maps menu 429 to: the module screen (API/Modules/ModulFormu) over mdl_429_barkodkartlariyönetimi, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_429_barkodkartlariyönetimi : BririLix.API.Modules.ModulFormu
    {
        public frm_429_barkodkartlariyönetimi() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_429_barkodkartlariyönetimi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Barkodkartlariyönetimi")
        {
        }
    }
}
