// The screen Tools maps menu 321 to: the module screen (API/Modules/ModulFormu) over mdl_308, whose AlsarixGelirHesapla and
// AlsarixGelirInsert work out and save the dedicated vehicles' income through reelsp_321_AlsarixDedike.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm321AlsarixDedike : BririLix.API.Modules.ModulFormu
    {
        public frm321AlsarixDedike() : base(new ZallaNix.TMS.Operasyonlar.mdl_308(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Alsarix Dedike")
        {
        }
    }
}
