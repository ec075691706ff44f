// The screen Tools maps menu 162 to: the module screen (API/Modules/ModulFormu) over mdl_283_DepolarArasiNakliye, the WMS module of the same name.
namespace BririLix.WMS.Evraklar
{
    public class frm_162_depolararasinakliye : BririLix.API.Modules.ModulFormu
    {
        public frm_162_depolararasinakliye() : base(new ZallaNix.WMS.Evraklar.mdl_283_DepolarArasiNakliye(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Depolararasinakliye")
        {
        }
    }
}
