// The screen Tools maps menu 186 to: the module screen (API/Modules/ModulFormu) over mdl_186_SiparisKutuBarkoduOlusturma, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_186_SiparisKutuBarkoduOlusturma : BririLix.API.Modules.ModulFormu
    {
        public frm_186_SiparisKutuBarkoduOlusturma() : base(new ZallaNix.WMS.Operasyon.mdl_186_SiparisKutuBarkoduOlusturma(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Kutu Barkodu Olusturma")
        {
        }
    }
}
