// The screen Tools maps menu 159 to: the module screen (API/Modules/ModulFormu) over mdl_159_evraksizfasonraporu, which holds its logic.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_159_EvraksizFasonraporu : BririLix.API.Modules.ModulFormu
    {
        public frm_159_EvraksizFasonraporu() : base(new ZallaNix.UretimYonetimi.Raporlar.mdl_159_evraksizfasonraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Evraksiz Fasonraporu")
        {
        }
    }
}
