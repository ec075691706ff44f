using Reel.Entities.Dtos.TMSDespatches;

// The empty-trip dialog the trip list opens for the focused trip: the module screen (API/Modules/ModulFormu) over mdl_241, which holds its logic.
namespace BririLix.TMS.Operasyon
{
    public class frm_241_BosSefer : BririLix.API.Modules.ModulFormu
    {
        public frm_241_BosSefer(TMSDespatchListDto despatch) : base(new ZallaNix.TMS.Operasyonlar.mdl_241(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sefer Listesi")
        {
        }
    }
}
