// The screen Tools maps menu 73 to: the module screen (API/Modules/ModulFormu) over mdl_73_gelirtablosu, which holds its logic.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_73_gelirtablosu : BririLix.API.Modules.ModulFormu
    {
        public frm_73_gelirtablosu() : base(new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_73_gelirtablosu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Gelirtablosu")
        {
        }
    }
}
