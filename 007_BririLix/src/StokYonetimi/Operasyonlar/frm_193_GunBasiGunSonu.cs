// The screen Tools maps menu 193 to: the module screen (API/Modules/ModulFormu) over mdl_193_GunBasiGunSonu, which holds its logic.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_193_GunBasiGunSonu : BririLix.API.Modules.ModulFormu
    {
        public frm_193_GunBasiGunSonu() : base(new ZallaNix.StokYonetimi.Operasyonlar.mdl_193_GunBasiGunSonu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Gun Basi Gun Sonu")
        {
        }
    }
}
