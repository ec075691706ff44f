// The screen Tools maps menu 4 to: the module screen (API/Modules/ModulFormu) over mdl_4_caritanitimkarti, which holds its logic.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_4_caritanitimkarti : BririLix.API.Modules.ModulFormu
    {
        public frm_4_caritanitimkarti() : base(new ZallaNix.SatisYonetimi.Kartlar.mdl_4_caritanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Satış yönetimi Cari Tanımı Ekranı")
        {
        }
    }
}
