// The screen Tools maps menu 188 to: the module screen (API/Modules/ModulFormu) over mdl_188_Ithalatmaliyetkalemleri, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_188_Ithalatmaliyetkalemleri : BririLix.API.Modules.ModulFormu
    {
        public frm_188_Ithalatmaliyetkalemleri() : base(new ZallaNix.IthalatYonetimi.Kartlar.mdl_188_Ithalatmaliyetkalemleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ithalatmaliyetkalemleri")
        {
        }
    }
}
