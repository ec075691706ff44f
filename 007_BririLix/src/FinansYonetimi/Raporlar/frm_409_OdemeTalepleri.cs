// The screen Tools maps menu 409 to: the module screen (API/Modules/ModulFormu) over mdl_409, which holds its logic.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_409_OdemeTalepleri : BririLix.API.Modules.ModulFormu
    {
        public frm_409_OdemeTalepleri() : base(new ZallaNix.FinansYonetimi.Raporlar.mdl_409(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Odeme Talepleri")
        {
        }
    }
}
