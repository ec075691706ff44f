// The screen Tools maps menu 184 to: the module screen (API/Modules/ModulFormu) over mdl_184_IsemriOperasyonlari, which holds its logic.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_184_IsemriOperasyonlari : BririLix.API.Modules.ModulFormu
    {
        public frm_184_IsemriOperasyonlari() : base(new ZallaNix.UretimYonetimi.Operasyonlar.mdl_184_IsemriOperasyonlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Isemri Operasyonlari")
        {
        }
    }
}
