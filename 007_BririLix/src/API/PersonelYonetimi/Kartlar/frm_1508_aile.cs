// The screen Tools maps menu 1508 to: the module screen (API/Modules/ModulFormu) over mdl_1508_aile, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1508_aile : BririLix.API.Modules.ModulFormu
    {
        public frm_1508_aile() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1508_aile(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Aile")
        {
        }
    }
}
