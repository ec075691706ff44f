// The screen Tools maps menu 98 to: the module screen (API/Modules/ModulFormu) over mdl_98_muh_fis_yazdir, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_98_muh_fis_yazdir : BririLix.API.Modules.ModulFormu
    {
        public frm_98_muh_fis_yazdir() : base(new ZallaNix.IthalatYonetimi.Operasyonlar.mdl_98_muh_fis_yazdir(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Muh fis yazdir")
        {
        }
    }
}
