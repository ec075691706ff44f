// The screen Tools maps menu 179 to: the module screen (API/Modules/ModulFormu) over mdl_179_isemridevri, which holds its logic.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_179_İsEmriDevri : BririLix.API.Modules.ModulFormu
    {
        public frm_179_İsEmriDevri() : base(new ZallaNix.UretimYonetimi.Operasyonlar.mdl_179_isemridevri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "İs Emri Devri")
        {
        }
    }
}
