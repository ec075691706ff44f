// The screen Tools maps menu 140 to: the module screen (API/Modules/ModulFormu) over mdl_140_KoridorTanimlari, which holds its logic.
namespace BririLix.WMS.Kartlar
{
    public class frm_140_KoridorTanimları : BririLix.API.Modules.ModulFormu
    {
        public frm_140_KoridorTanimları() : base(new ZallaNix.WMS.Kartlar.mdl_140_KoridorTanimlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Koridor Tanimları")
        {
        }
    }
}
