// The screen Tools maps menu 304 to: the module screen (API/Modules/ModulFormu) over mdl_304, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_304_StokFiyatYonetimi : BririLix.API.Modules.ModulFormu
    {
        public frm_304_StokFiyatYonetimi() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_304(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stok Fiyat Yonetimi")
        {
        }
    }
}
