// The screen Tools maps menu 170 to: the module screen (API/Modules/ModulFormu) over mdl_170_SiparisKutulamaSeriNo, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_170_SiparisKutulamaSeriNo : BririLix.API.Modules.ModulFormu
    {
        public frm_170_SiparisKutulamaSeriNo() : base(new ZallaNix.WMS.Operasyon.mdl_170_SiparisKutulamaSeriNo(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Kutulama Seri No")
        {
        }
    }
}
