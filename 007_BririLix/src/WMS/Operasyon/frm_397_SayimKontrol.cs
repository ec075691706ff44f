// The screen Tools maps menu 397 to: the module screen (API/Modules/ModulFormu) over mdl_397, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_397_SayimKontrol : BririLix.API.Modules.ModulFormu
    {
        public frm_397_SayimKontrol() : base(new ZallaNix.WMS.Operasyon.mdl_397(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sayim Kontrol")
        {
        }
    }
}
