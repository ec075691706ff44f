// The screen Tools maps menu 95 to: the module screen (API/Modules/ModulFormu) over mdl_95_stokkartlariyönetimi, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_95_stokkartlariyönetimi : BririLix.API.Modules.ModulFormu
    {
        public frm_95_stokkartlariyönetimi() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_95_stokkartlariyönetimi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stokkartlariyönetimi")
        {
        }
    }
}
