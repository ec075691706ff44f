// The screen Tools maps menu 34 to: the module screen (API/Modules/ModulFormu) over mdl_34_firmaodemeleri, which holds its logic.
namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_34_firmaodemeleri : BririLix.API.Modules.ModulFormu
    {
        public frm_34_firmaodemeleri() : base(new ZallaNix.FinansYonetimi.REELFINANS.Raporlar.mdl_34_firmaodemeleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Firmaodemeleri")
        {
        }
    }
}
