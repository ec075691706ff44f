// The screen Tools maps menu 207 to: the module screen (API/Modules/ModulFormu) over mdl_203_efaturakontrol, whose
// GetSubmittedDespatchAdviceFromDate checks the e-despatch notes against the ERP's (reelsp_207_Despatchgetall).
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_207_Eırsaliye : BririLix.API.Modules.ModulFormu
    {
        public frm_207_Eırsaliye() : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_203_efaturakontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Eırsaliye")
        {
        }
    }
}
