// The screen Tools maps menu 1507 to: the module screen (API/Modules/ModulFormu) over mdl_1507_perkarti, which holds its logic.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1507_perkarti : BririLix.API.Modules.ModulFormu
    {
        public frm_1507_perkarti() : base(new ZallaNix.PersonelYonetimi.Kartlar.mdl_1507_perkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Perkarti")
        {
        }
    }
}
