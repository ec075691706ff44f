// The screen Tools maps menu 46 to: the module screen (API/Modules/ModulFormu) over mdl_46_surectanitimkarti, which holds its logic.
namespace BririLix.GorevYonetimi.Kartlar
{
    public class frm_46_surectanitimkarti : BririLix.API.Modules.ModulFormu
    {
        public frm_46_surectanitimkarti() : base(new ZallaNix.GorevYonetimi.Kartlar.mdl_46_surectanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Surectanitimkarti")
        {
        }
    }
}
