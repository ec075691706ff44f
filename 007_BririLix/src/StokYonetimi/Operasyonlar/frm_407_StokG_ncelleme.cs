// The screen Tools maps menu 407 to: the module screen (API/Modules/ModulFormu) over mdl_407_StokGuncelleme, which holds its logic.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_407_StokGüncelleme : BririLix.API.Modules.ModulFormu
    {
        public frm_407_StokGüncelleme() : base(new ZallaNix.StokYonetimi.Operasyonlar.mdl_407_StokGuncelleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stok Güncelleme")
        {
        }
    }
}
