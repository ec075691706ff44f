// The screen Tools maps menu 58 to: the module screen (API/Modules/ModulFormu) over mdl_58_odemevetahsilatvadeleri, which holds its logic.
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_58_odemevetahsilatvadeleri : BririLix.API.Modules.ModulFormu
    {
        public frm_58_odemevetahsilatvadeleri() : base(new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_58_odemevetahsilatvadeleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Odemevetahsilatvadeleri")
        {
        }
    }
}
