// The screen Tools maps menu 379 to: the module screen (API/Modules/ModulFormu) over mdl_94_deposondurumraporu, whose DetayListele379 lists it.
namespace BririLix.StokYonetimi.Evraklar
{
    public class frm_379_EksikFazlaStokHareketi : BririLix.API.Modules.ModulFormu
    {
        public frm_379_EksikFazlaStokHareketi() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Eksik Fazla Stok Hareketi")
        {
        }
    }
}
