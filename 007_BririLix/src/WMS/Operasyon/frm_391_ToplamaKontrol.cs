// The screen Tools maps menu 391 to: the module screen (API/Modules/ModulFormu) over mdl_391_ToplamaKontrol, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_391_ToplamaKontrol : BririLix.API.Modules.ModulFormu
    {
        public frm_391_ToplamaKontrol() : base(new ZallaNix.WMS.Operasyon.mdl_391_ToplamaKontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Toplama Kontrol")
        {
        }
    }
}
