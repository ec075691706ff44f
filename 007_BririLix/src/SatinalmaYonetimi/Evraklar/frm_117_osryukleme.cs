// The screen Tools maps menu 117 to: the module screen (API/Modules/ModulFormu) over mdl_117_osryukleme, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public class frm_117_osryukleme : BririLix.API.Modules.ModulFormu
    {
        public frm_117_osryukleme() : base(new ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_117_osryukleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Osryukleme")
        {
        }
    }
}
