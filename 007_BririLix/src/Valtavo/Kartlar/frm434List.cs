// The screen Tools maps menu 434 to: the module screen (API/Modules/ModulFormu) over mdl434, which holds its logic.
namespace BririLix.Valtavo.Kartlar
{
    public class frm434List : BririLix.API.Modules.ModulFormu
    {
        public frm434List() : base(new ZallaNix.Valtavo.Kartlar.mdl434(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm434List")
        {
        }
    }
}
