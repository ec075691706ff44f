// The screen Tools maps menu 218 to: the module screen (API/Modules/ModulFormu) over mdl_218_HesapPlanGrupTanimi, which holds its logic.
namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public class frm_218_HesapPlanGruplari : BririLix.API.Modules.ModulFormu
    {
        public frm_218_HesapPlanGruplari() : base(new ZallaNix.MuhasebeYonetimi.Kartlar.mdl_218_HesapPlanGrupTanimi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Hesap Plan Gruplari")
        {
        }
    }
}
