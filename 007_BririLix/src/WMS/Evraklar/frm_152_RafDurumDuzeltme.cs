// The screen Tools maps menu 152 to: the module screen (API/Modules/ModulFormu) over mdl_152_RafDurumDuzeltme, which holds its logic.
namespace BririLix.WMS.Evraklar
{
    public class frm_152_RafDurumDuzeltme : BririLix.API.Modules.ModulFormu
    {
        public frm_152_RafDurumDuzeltme() : base(new ZallaNix.WMS.Evraklar.mdl_152_RafDurumDuzeltme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Raf Durum Duzeltme")
        {
        }
    }
}
