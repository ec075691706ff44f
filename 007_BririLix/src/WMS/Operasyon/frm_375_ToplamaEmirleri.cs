// The screen Tools maps menu 375 to: the module screen (API/Modules/ModulFormu) over mdl_375, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_375_ToplamaEmirleri : BririLix.API.Modules.ModulFormu
    {
        public frm_375_ToplamaEmirleri() : base(new ZallaNix.WMS.Operasyon.mdl_375(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Toplama Emirleri")
        {
        }
    }
}
