// The screen Tools maps menu 102 to: the module screen (API/Modules/ModulFormu) over mdl_102_dosyano_degistir, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_102_dosyano_degistir : BririLix.API.Modules.ModulFormu
    {
        public frm_102_dosyano_degistir() : base(new ZallaNix.IthalatYonetimi.Operasyonlar.mdl_102_dosyano_degistir(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Dosyano degistir")
        {
        }
    }
}
