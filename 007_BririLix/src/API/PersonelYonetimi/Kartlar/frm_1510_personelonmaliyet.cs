// The screen Tools maps menu 1510 to: the module screen (API/Modules/ModulFormu) over mdl_1510_personelonmaliyet, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1510_personelonmaliyet : BririLix.API.Modules.ModulFormu
    {
        public frm_1510_personelonmaliyet() : base(new ZallaNix.PersonelYonetimi.Operasyonlar.mdl_1510_personelonmaliyet(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Personelonmaliyet")
        {
        }
    }
}
