// The screen Tools maps menu 66 to: the module screen (API/Modules/ModulFormu) over mdl_66_siparisuretimraporu, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_66_siparisuretimraporu : BririLix.API.Modules.ModulFormu
    {
        public frm_66_siparisuretimraporu() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_66_siparisuretimraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparisuretimraporu")
        {
        }
    }
}
