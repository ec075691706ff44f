// The screen Tools maps menu 1500 to: the module screen (API/Modules/ModulFormu) over mdl_1500_sosyalyardim, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1500_sosyalyardim : BririLix.API.Modules.ModulFormu
    {
        public frm_1500_sosyalyardim() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1500_sosyalyardim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sosyalyardim")
        {
        }
    }
}
