// The screen Tools maps menu 1505 to: the module screen (API/Modules/ModulFormu) over mdl_1505_ekkazancondegerler, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1505_ekkazancondegerler : BririLix.API.Modules.ModulFormu
    {
        public frm_1505_ekkazancondegerler() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1505_ekkazancondegerler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ekkazancondegerler")
        {
        }
    }
}
