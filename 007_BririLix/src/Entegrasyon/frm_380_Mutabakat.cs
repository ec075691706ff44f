// The screen Tools maps menu 380 to: the module screen (API/Modules/ModulFormu) over mdl_380, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_380_Mutabakat : BririLix.API.Modules.ModulFormu
    {
        public frm_380_Mutabakat() : base(new ZallaNix.Entegrasyon.mdl_380(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Mutabakat")
        {
        }
    }
}
