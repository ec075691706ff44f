// The screen Tools maps menu 258 to: the module screen (API/Modules/ModulFormu) over mdl_258_OtomatikRaporTasarim, which holds its logic.
namespace BririLix.Sistem.Operasyonlar
{
    public class frm_258_OtomatikRaporTasarimi : BririLix.API.Modules.ModulFormu
    {
        public frm_258_OtomatikRaporTasarimi() : base(new ZallaNix.Sistem.Operasyonlar.mdl_258_OtomatikRaporTasarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Otomatik Rapor Tasarimi")
        {
        }
    }
}
