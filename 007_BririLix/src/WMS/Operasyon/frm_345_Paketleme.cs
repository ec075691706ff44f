// The screen Tools maps menu 345 to: the module screen (API/Modules/ModulFormu) over mdl_345_Paketleme, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_345_Paketleme : BririLix.API.Modules.ModulFormu
    {
        public frm_345_Paketleme() : base(new ZallaNix.WMS.Operasyon.mdl_345_Paketleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Paketleme")
        {
        }
    }
}
