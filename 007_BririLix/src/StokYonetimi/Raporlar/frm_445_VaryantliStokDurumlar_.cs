// The screen Tools maps menu 445 to: the module screen (API/Modules/ModulFormu) over mdl_445, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_445_VaryantliStokDurumları : BririLix.API.Modules.ModulFormu
    {
        public frm_445_VaryantliStokDurumları() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_445(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Varyantli Stok Durumları")
        {
        }
    }
}
