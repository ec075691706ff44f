// The screen Tools maps menu 364 to: the module screen (API/Modules/ModulFormu) over mdl_364_IthMaliyeti, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_364_IthMaliyeti : BririLix.API.Modules.ModulFormu
    {
        public frm_364_IthMaliyeti() : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_364_IthMaliyeti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ith Maliyeti")
        {
        }
    }
}
