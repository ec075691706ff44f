// The screen Tools maps menu 1506 to: the module screen (API/Modules/ModulFormu) over mdl_1506_agi, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1506_agi : BririLix.API.Modules.ModulFormu
    {
        public frm_1506_agi() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1506_agi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Agi")
        {
        }
    }
}
