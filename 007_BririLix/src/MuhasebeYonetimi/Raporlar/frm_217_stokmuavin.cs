// The screen Tools maps menu 217 to: the module screen (API/Modules/ModulFormu) over mdl_217_stokmuavin, which holds its logic.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_217_stokmuavin : BririLix.API.Modules.ModulFormu
    {
        public frm_217_stokmuavin() : base(new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_217_stokmuavin(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stokmuavin")
        {
        }
    }
}
