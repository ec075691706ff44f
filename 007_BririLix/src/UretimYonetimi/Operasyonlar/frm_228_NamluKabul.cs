// The screen Tools maps menu 228 to: the module screen (API/Modules/ModulFormu) over mdl_228_NamluKabul, which holds its logic.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_228_NamluKabul : BririLix.API.Modules.ModulFormu
    {
        public frm_228_NamluKabul() : base(new ZallaNix.UretimYonetimi.Operasyonlar.mdl_228_NamluKabul(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Namlu Kabul")
        {
        }
    }
}
