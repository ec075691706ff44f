// The screen Tools maps menu 5000 to: the module screen (API/Modules/ModulFormu) over mdl_5000_konsinyedevirgirisdepofisi, which holds its logic.
namespace BririLix.Terminal.StokYonetimi.Evraklar
{
    public class frm_5000_konsinyedevirgirisdepofisi : BririLix.API.Modules.ModulFormu
    {
        public frm_5000_konsinyedevirgirisdepofisi() : base(new ZallaNix.StokYonetimi.Evraklar.mdl_5000_konsinyedevirgirisdepofisi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Konsinyedevirgirisdepofisi")
        {
        }
    }
}
