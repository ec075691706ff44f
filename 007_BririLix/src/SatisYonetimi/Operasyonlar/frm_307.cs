// The screen Tools maps menu 307 to: the module screen (API/Modules/ModulFormu) over mdl_307, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_307 : BririLix.API.Modules.ModulFormu
    {
        public frm_307() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_307(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_307")
        {
        }
    }
}
