// The screen Tools maps menu 334 to: the module screen (API/Modules/ModulFormu) over mdl_334, which holds its logic.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_BBC_334 : BririLix.API.Modules.ModulFormu
    {
        public frm_BBC_334() : base(new ZallaNix.FinansYonetimi.Raporlar.mdl_334(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "BBC 334")
        {
        }
    }
}
