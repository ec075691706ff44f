// The screen Tools maps menu 189 to: the module screen (API/Modules/ModulFormu) over mdl_189_Intactarihiguncelleme, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_189_Intactarihiguncelleme : BririLix.API.Modules.ModulFormu
    {
        public frm_189_Intactarihiguncelleme() : base(new ZallaNix.IthalatYonetimi.Operasyonlar.mdl_189_Intactarihiguncelleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Intactarihiguncelleme")
        {
        }
    }
}
