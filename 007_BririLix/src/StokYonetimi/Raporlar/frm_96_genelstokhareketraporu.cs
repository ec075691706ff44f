// The screen Tools maps menu 96 to: the module screen (API/Modules/ModulFormu) over mdl_96_genelstokhareketraporu, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_96_genelstokhareketraporu : BririLix.API.Modules.ModulFormu
    {
        public frm_96_genelstokhareketraporu() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_96_genelstokhareketraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Genelstokhareketraporu")
        {
        }
    }
}
