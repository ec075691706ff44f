// The screen Tools maps menu 310 to: the module screen (API/Modules/ModulFormu) over mdl_310, which holds its logic.
namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public class frm310Rapor : BririLix.API.Modules.ModulFormu
    {
        public frm310Rapor() : base(new ZallaNix.TeknikServis.Raporlar.mdl_310(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm310Rapor")
        {
        }
    }
}
