// The screen Tools maps menu 400 to: the module screen (API/Modules/ModulFormu) over mdl_400_CariKart, which holds its logic.
namespace BririLix.Valtavo.Kartlar
{
    public class frm400List : BririLix.API.Modules.ModulFormu
    {
        public frm400List() : base(new ZallaNix.Valtavo.Kartlar.mdl_400_CariKart(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm400List")
        {
        }
    }
}
