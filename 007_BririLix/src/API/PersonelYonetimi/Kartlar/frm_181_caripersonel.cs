// The screen Tools maps menu 181 to: the module screen (API/Modules/ModulFormu) over mdl_181_caripersonel, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_181_caripersonel : BririLix.API.Modules.ModulFormu
    {
        public frm_181_caripersonel() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_181_caripersonel(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Caripersonel")
        {
        }
    }
}
