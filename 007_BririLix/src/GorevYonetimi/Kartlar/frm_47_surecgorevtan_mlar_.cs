// The screen Tools maps menu 47 to: the module screen (API/Modules/ModulFormu) over mdl_47_surecgorevtanimlari, which holds its logic.
namespace BririLix.GorevYonetimi.Kartlar
{
    public class frm_47_surecgorevtanımları : BririLix.API.Modules.ModulFormu
    {
        public frm_47_surecgorevtanımları() : base(new ZallaNix.GorevYonetimi.Kartlar.mdl_47_surecgorevtanimlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Surecgorevtanımları")
        {
        }
    }
}
