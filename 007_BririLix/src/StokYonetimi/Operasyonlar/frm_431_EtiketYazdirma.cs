// The screen Tools maps menu 431 to: the module screen (API/Modules/ModulFormu) over mdl_431, which holds its logic.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_431_EtiketYazdirma : BririLix.API.Modules.ModulFormu
    {
        public frm_431_EtiketYazdirma() : base(new ZallaNix.StokYonetimi.Operasyonlar.mdl_431(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Etiket Yazdirma")
        {
        }
    }
}
