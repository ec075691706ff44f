// The screen Tools maps menu 365 to: the module screen (API/Modules/ModulFormu) over mdl_365_PORezervRaporu, which holds its logic.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_365_PORezervRaporu : BririLix.API.Modules.ModulFormu
    {
        public frm_365_PORezervRaporu() : base(new ZallaNix.UretimYonetimi.Raporlar.mdl_365_PORezervRaporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "PORezerv Raporu")
        {
        }
    }
}
