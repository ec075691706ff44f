// The screen Tools maps menu 301 to: the module screen (API/Modules/ModulFormu) over mdl_68_finanstablosu, the module of the screen of the same name (menu 68).
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_301_finanstablosu : BririLix.API.Modules.ModulFormu
    {
        public frm_301_finanstablosu() : base(new ZallaNix.FinansYonetimi.Raporlar.mdl_68_finanstablosu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Finanstablosu")
        {
        }
    }
}
