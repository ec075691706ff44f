// The screen Tools maps menu 1511 to: the module screen (API/Modules/ModulFormu) over mdl_1511_personelmaliyet, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1511_personelmaliyet : BririLix.API.Modules.ModulFormu
    {
        public frm_1511_personelmaliyet() : base(new ZallaNix.PersonelYonetimi.Operasyonlar.mdl_1511_personelmaliyet(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Personelmaliyet")
        {
        }
    }
}
