// The screen Tools maps menu 183 to: the module screen (API/Modules/ModulFormu) over mdl_183_SiparisKutulamaTamamlaSeriNo, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_183_SiparisKutulamaTamamlaSeriNo : BririLix.API.Modules.ModulFormu
    {
        public frm_183_SiparisKutulamaTamamlaSeriNo() : base(new ZallaNix.WMS.Operasyon.mdl_183_SiparisKutulamaTamamlaSeriNo(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Kutulama Tamamla Seri No")
        {
        }
    }
}
