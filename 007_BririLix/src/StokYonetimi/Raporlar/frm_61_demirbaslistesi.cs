// The screen Tools maps menu 61 to: the module screen (API/Modules/ModulFormu) over mdl_61_demirbaslistesi, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_61_demirbaslistesi : BririLix.API.Modules.ModulFormu
    {
        public frm_61_demirbaslistesi() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_61_demirbaslistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Demirbaslistesi")
        {
        }
    }
}
