// The screen Tools maps menu 438 to: the module screen (API/Modules/ModulFormu) over mdl438, which holds its logic.
namespace BririLix.Valtavo.Kartlar
{
    public class frm438List : BririLix.API.Modules.ModulFormu
    {
        public frm438List() : base(new ZallaNix.Valtavo.Kartlar.mdl438(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm438List")
        {
        }
    }
}
