// The screen Tools maps menu 327 to: the module screen (API/Modules/ModulFormu) over mdl_327_StokAlternatifKarti, which holds its logic.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_327_StokAlternatifleri : BririLix.API.Modules.ModulFormu
    {
        public frm_327_StokAlternatifleri() : base(new ZallaNix.StokYonetimi.Kartlar.mdl_327_StokAlternatifKarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stok Alternatifleri")
        {
        }
    }
}
