// The screen Tools maps menu 353 to: the module screen (API/Modules/ModulFormu) over mdl_353_PaketlemeRapor, which holds its logic.
namespace BririLix.WMS.Raporlar
{
    public class frm_353_PaketlemeRapor : BririLix.API.Modules.ModulFormu
    {
        public frm_353_PaketlemeRapor() : base(new ZallaNix.WMS.Raporlar.mdl_353_PaketlemeRapor(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Paketleme Rapor")
        {
        }
    }
}
