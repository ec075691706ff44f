using ZallaNix.MIKRO.MDL;

namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    /// <summary>The report Tools maps menu 298 to: the bonded warehouse tracking (REPORT_EXCEL_MDL.Get298, reelsp_298_Rapor) in a report form.</summary>
    public class frm_298_AntrepoRapor : BririLix.RaporSablonlar.ExcelRaporu
    {
        public frm_298_AntrepoRapor() : base("Antrepo Rapor", () => new REPORT_EXCEL_MDL().Get298(TeldaRia.Utilities.Oturum.o))
        {
        }
    }
}
