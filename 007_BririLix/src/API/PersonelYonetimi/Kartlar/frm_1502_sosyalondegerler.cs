// The screen Tools maps menu 1502 to: the module screen (API/Modules/ModulFormu) over mdl_1502_sosyalondegerler, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1502_sosyalondegerler : BririLix.API.Modules.ModulFormu
    {
        public frm_1502_sosyalondegerler() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1502_sosyalondegerler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sosyalondegerler")
        {
        }
    }
}
