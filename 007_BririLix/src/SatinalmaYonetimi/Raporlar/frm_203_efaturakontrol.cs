// The screen Tools maps menu 203 to: the module screen (API/Modules/ModulFormu) over mdl_203_efaturakontrol, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_203_efaturakontrol : BririLix.API.Modules.ModulFormu
    {
        public frm_203_efaturakontrol() : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_203_efaturakontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Efaturakontrol")
        {
        }
    }
}
