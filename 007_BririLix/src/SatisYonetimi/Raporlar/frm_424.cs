// The screen Tools maps menu 424 to: the module screen (API/Modules/ModulFormu) over mdl_424, which holds its logic.
namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_424 : BririLix.API.Modules.ModulFormu
    {
        public frm_424() : base(new ZallaNix.SatisYonetimi.Raporlar.mdl_424(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_424")
        {
        }
    }
}
