// The screen Tools maps menu 320 to: the module screen (API/Modules/ModulFormu) over mdl_320_OsrSiparisOdeme, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_320_OsrSiparisOdeme : BririLix.API.Modules.ModulFormu
    {
        public frm_320_OsrSiparisOdeme() : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_320_OsrSiparisOdeme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Osr Siparis Odeme")
        {
        }
    }
}
