// The screen Tools maps menu 83 to: the module screen (API/Modules/ModulFormu) over mdl_137_stokkarti, the module of the stock card of the same name (menu 137).
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_83_stokkarti : BririLix.API.Modules.ModulFormu
    {
        public frm_83_stokkarti() : base(new ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stokkarti")
        {
        }
    }
}
