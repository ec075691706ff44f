// The screen Tools maps menu 255 to: the module screen (API/Modules/ModulFormu) over mdl_255_Sevk, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_255_Sevk : BririLix.API.Modules.ModulFormu
    {
        public frm_255_Sevk() : base(new ZallaNix.WMS.Operasyon.mdl_255_Sevk(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sevk")
        {
        }
    }
}
