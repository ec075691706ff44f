// The screen Tools maps menu 257 to: the module screen (API/Modules/ModulFormu) over mdl_257_CariHesapTanitimKarti, which holds its logic.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_257_CariHesapTanitim : BririLix.API.Modules.ModulFormu
    {
        public frm_257_CariHesapTanitim() : base(new ZallaNix.SatisYonetimi.Kartlar.mdl_257_CariHesapTanitimKarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Cari Hesap Tanitim")
        {
        }
    }
}
