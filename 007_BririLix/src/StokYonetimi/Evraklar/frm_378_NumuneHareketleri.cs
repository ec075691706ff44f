// The screen Tools maps menu 378 to: the module screen (API/Modules/ModulFormu) over mdl_94_deposondurumraporu, whose DetayListele378 lists it.
namespace BririLix.StokYonetimi.Evraklar
{
    public class frm_378_NumuneHareketleri : BririLix.API.Modules.ModulFormu
    {
        public frm_378_NumuneHareketleri() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Numune Hareketleri")
        {
        }
    }
}
