// The screen Tools maps menu 68 to: the module screen (API/Modules/ModulFormu) over mdl_68_finanstablosu, which holds its logic.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_68_finanstablosu : BririLix.API.Modules.ModulFormu
    {
        public frm_68_finanstablosu() : base(new ZallaNix.FinansYonetimi.Raporlar.mdl_68_finanstablosu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Finanstablosu")
        {
        }
    }
}
