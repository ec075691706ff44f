// The screen Tools maps menu 215 to: the module screen (API/Modules/ModulFormu) over mdl_215_AkınsolftResturantGecis, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_215_AkınsoftResturant_KartGecis : BririLix.API.Modules.ModulFormu
    {
        public frm_215_AkınsoftResturant_KartGecis() : base(new ZallaNix.Entegrasyon.mdl_215_AkınsolftResturantGecis(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Akınsoft Resturant Kart Gecis")
        {
        }
    }
}
