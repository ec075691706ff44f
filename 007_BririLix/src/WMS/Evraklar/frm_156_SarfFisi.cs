// The screen Tools maps menu 156 to: the module screen (API/Modules/ModulFormu) over mdl_156_SarfFisi, which holds its logic.
namespace BririLix.WMS.Evraklar
{
    public class frm_156_SarfFisi : BririLix.API.Modules.ModulFormu
    {
        public frm_156_SarfFisi() : base(new ZallaNix.WMS.Evraklar.mdl_156_SarfFisi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sarf Fisi")
        {
        }
    }
}
