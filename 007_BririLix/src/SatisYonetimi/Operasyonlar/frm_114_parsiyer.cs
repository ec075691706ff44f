// The screen Tools maps menu 114 to: the module screen (API/Modules/ModulFormu) over mdl_114_parsiyel, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_114_parsiyer : BririLix.API.Modules.ModulFormu
    {
        public frm_114_parsiyer() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_114_parsiyel(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Parsiyer")
        {
        }
    }
}
