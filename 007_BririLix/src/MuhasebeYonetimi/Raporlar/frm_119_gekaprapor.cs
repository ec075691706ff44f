// The screen Tools maps menu 119 to: the module screen (API/Modules/ModulFormu) over mdl_119_gekaprapor, which holds its logic.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_119_gekaprapor : BririLix.API.Modules.ModulFormu
    {
        public frm_119_gekaprapor() : base(new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_119_gekaprapor(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Gekaprapor")
        {
        }
    }
}
