// The screen Tools maps menu 213 to: the module screen (API/Modules/ModulFormu) over mdl_213_RutPlani, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_213_RutPlani : BririLix.API.Modules.ModulFormu
    {
        public frm_213_RutPlani() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_213_RutPlani(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Rut Plani")
        {
        }
    }
}
