// The screen Tools maps menu 245 to: the module screen (API/Modules/ModulFormu) over mdl_245_IthalatMasrafIsimleri, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_245_IthalatMasrafIsimleri : BririLix.API.Modules.ModulFormu
    {
        public frm_245_IthalatMasrafIsimleri() : base(new ZallaNix.IthalatYonetimi.Kartlar.mdl_245_IthalatMasrafIsimleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ithalat Masraf Isimleri")
        {
        }
    }
}
