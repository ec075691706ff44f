// The screen Tools maps menu 1084 to: the module screen (API/Modules/ModulFormu) over mdl_1084_ascaktarim, which holds its logic.
namespace BririLix.Evvavo.OgrenciKayit.Operasyonlar
{
    public class frm_1084_ascaktarim_kart : BririLix.API.Modules.ModulFormu
    {
        public frm_1084_ascaktarim_kart() : base(new ZallaNix.Evvavo.Sistem.Operasyonlar.mdl_1084_ascaktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ascaktarim kart")
        {
        }
    }
}
