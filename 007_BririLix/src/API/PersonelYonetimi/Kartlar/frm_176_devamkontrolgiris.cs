// The screen Tools maps menu 176 to: the module screen (API/Modules/ModulFormu) over mdl_176_devamkontrolgiris, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_176_devamkontrolgiris : BririLix.API.Modules.ModulFormu
    {
        public frm_176_devamkontrolgiris() : base(new ZallaNix.PersonelYonetimi.Operasyonlar.mdl_176_devamkontrolgiris(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Devamkontrolgiris")
        {
        }
    }
}
