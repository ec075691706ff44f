// The screen Tools maps menu 410 to: the module screen (API/Modules/ModulFormu) over mdl_410_PaketSetTanimi, which holds its logic.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_410_PaketSetTanitim : BririLix.API.Modules.ModulFormu
    {
        public frm_410_PaketSetTanitim() : base(new ZallaNix.StokYonetimi.Kartlar.mdl_410_PaketSetTanimi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Paket Set Tanitim")
        {
        }
    }
}
