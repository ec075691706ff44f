// The screen Tools maps menu 2 to: the module screen (API/Modules/ModulFormu) over mdl_2_kullanicitanitim, which holds its logic.
namespace BririLix.Sistem.Kartlar
{
    public class frm_2_List : BririLix.API.Modules.ModulFormu
    {
        public frm_2_List() : base(new ZallaNix.Sistem.Kartlar.mdl_2_kullanicitanitim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_2_List")
        {
        }
    }
}
