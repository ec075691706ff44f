// The screen Tools maps menus 381 and 382 to: the module screen (API/Modules/ModulFormu) over mdl_381_PazaryeriMutabakat, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_381_PazaryeriMutabakat : BririLix.API.Modules.ModulFormu
    {
        public frm_381_PazaryeriMutabakat() : base(new ZallaNix.WMS.Operasyon.mdl_381_PazaryeriMutabakat(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Pazaryeri Mutabakat")
        {
        }
    }
}
