// The screen Tools maps menu 392 to: the module screen (API/Modules/ModulFormu) over mdl_392_BolgeToplamaEmriKontrol, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_392_BolgeToplamaKontrol : BririLix.API.Modules.ModulFormu
    {
        public frm_392_BolgeToplamaKontrol() : base(new ZallaNix.WMS.Operasyon.mdl_392_BolgeToplamaEmriKontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Bolge Toplama Kontrol")
        {
        }
    }
}
