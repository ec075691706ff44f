// The screen Tools maps menu 192 to: the module screen (API/Modules/ModulFormu) over mdl_192_IrsaliyeExport, which holds its logic.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_192_IrsaliyeExport : BririLix.API.Modules.ModulFormu
    {
        public frm_192_IrsaliyeExport() : base(new ZallaNix.StokYonetimi.Operasyonlar.mdl_192_IrsaliyeExport(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Irsaliye Export")
        {
        }
    }
}
