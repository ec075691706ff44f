// The screen Tools maps menu 36 to: the module screen (API/Modules/ModulFormu) over mdl_36_mizanrapor, which holds its logic.
namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_36_mizanrapor : BririLix.API.Modules.ModulFormu
    {
        public frm_36_mizanrapor() : base(new ZallaNix.FinansYonetimi.REELFINANS.Raporlar.mdl_36_mizanrapor(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Mizanrapor")
        {
        }
    }
}
