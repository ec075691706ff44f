// The screen Tools maps menu 270 to: the module screen (API/Modules/ModulFormu) over mdl_270_earsivkontrol, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_270_List : BririLix.API.Modules.ModulFormu
    {
        public frm_270_List() : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_270_earsivkontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_270_List")
        {
        }
    }
}
