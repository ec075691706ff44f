// The screen Tools maps menu 288 to: the module screen (API/Modules/ModulFormu) over mdl_288_ToplamaEmri, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_288_ToplamaEmri : BririLix.API.Modules.ModulFormu
    {
        public frm_288_ToplamaEmri() : base(new ZallaNix.WMS.Operasyon.mdl_288_ToplamaEmri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Toplama Emri")
        {
        }
    }
}
