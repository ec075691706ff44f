// The screen Tools maps menu 451 to: the module screen (API/Modules/ModulFormu) over mdl_451, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_451_DepoCariDetay : BririLix.API.Modules.ModulFormu
    {
        public frm_451_DepoCariDetay() : base(new ZallaNix.WMS.Operasyon.mdl_451(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Depo Cari Detay")
        {
        }
    }
}
