// The screen Tools maps menu 57 to: the module screen (API/Modules/ModulFormu) over mdl_57_stokanagruplari, which holds its logic.
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_57_stokanagruplari : BririLix.API.Modules.ModulFormu
    {
        public frm_57_stokanagruplari() : base(new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_57_stokanagruplari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stokanagruplari")
        {
        }
    }
}
