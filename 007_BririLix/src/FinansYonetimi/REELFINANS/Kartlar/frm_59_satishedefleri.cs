// The screen Tools maps menu 59 to: the module screen (API/Modules/ModulFormu) over mdl_59_satishedefleri, which holds its logic.
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_59_satishedefleri : BririLix.API.Modules.ModulFormu
    {
        public frm_59_satishedefleri() : base(new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_59_satishedefleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Satishedefleri")
        {
        }
    }
}
