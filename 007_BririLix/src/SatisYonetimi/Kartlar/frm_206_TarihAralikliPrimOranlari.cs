// The screen Tools maps menu 206 to: the module screen (API/Modules/ModulFormu) over mdl_206_TarihAralikliPrimOrani, which holds its logic.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_206_TarihAralikliPrimOranlari : BririLix.API.Modules.ModulFormu
    {
        public frm_206_TarihAralikliPrimOranlari() : base(new ZallaNix.SatisYonetimi.Kartlar.mdl_206_TarihAralikliPrimOrani(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Tarih Aralikli Prim Oranlari")
        {
        }
    }
}
