// The screen Tools maps menu 413 to: the module screen (API/Modules/ModulFormu) over mdl_413, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class Frm_413_AtaSiparisEtiketKontrol : BririLix.API.Modules.ModulFormu
    {
        public Frm_413_AtaSiparisEtiketKontrol() : base(new ZallaNix.WMS.Operasyon.mdl_413(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ata Siparis Etiket Kontrol")
        {
        }
    }
}
