// The screen Tools maps menu 109 to: the module screen (API/Modules/ModulFormu) over DRADEFEN_SERINO_TURLERI_MDL, the serial
// number formats by brand, category, model and season, which it lists, saves, deactivates and shows the serials of.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_109_serinoturleri : BririLix.API.Modules.ModulFormu
    {
        public frm_109_serinoturleri() : base(new ZallaNix.MIKRO.MDL.DRADEFEN_SERINO_TURLERI_MDL(), "Seri No Türleri")
        {
        }
    }
}
