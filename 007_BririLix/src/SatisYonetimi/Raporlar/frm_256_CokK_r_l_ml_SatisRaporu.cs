// The screen Tools maps menu 256 to: the module screen (API/Modules/ModulFormu) over mdl_256, which holds its logic.
namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_256_CokKırılımlıSatisRaporu : BririLix.API.Modules.ModulFormu
    {
        public frm_256_CokKırılımlıSatisRaporu() : base(new ZallaNix.SatisYonetimi.Raporlar.mdl_256(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Cok Kırılımlı Satis Raporu")
        {
        }
    }
}
