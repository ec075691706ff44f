// The screen Tools maps menu 447 to: the module screen (API/Modules/ModulFormu) over mdl_447, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_447_AnlikSayimTalep : BririLix.API.Modules.ModulFormu
    {
        public frm_447_AnlikSayimTalep() : base(new ZallaNix.WMS.Operasyon.mdl_447(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Anlik Sayim Talep")
        {
        }
    }
}
