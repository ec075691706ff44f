// The screen Tools maps menu 1501 to: the module screen (API/Modules/ModulFormu) over mdl_1501_vergihesaplama, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1501_vergihesaplama : BririLix.API.Modules.ModulFormu
    {
        public frm_1501_vergihesaplama() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1501_vergihesaplama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Vergihesaplama")
        {
        }
    }
}
