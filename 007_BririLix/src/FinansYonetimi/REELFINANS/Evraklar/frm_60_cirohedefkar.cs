// The screen Tools maps menu 60 to: the module screen (API/Modules/ModulFormu) over mdl_60_cirohedefkar, which holds its logic.
namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_60_cirohedefkar : BririLix.API.Modules.ModulFormu
    {
        public frm_60_cirohedefkar() : base(new ZallaNix.FinansYonetimi.REELFINANS.Evraklar.mdl_60_cirohedefkar(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Cirohedefkar")
        {
        }
    }
}
