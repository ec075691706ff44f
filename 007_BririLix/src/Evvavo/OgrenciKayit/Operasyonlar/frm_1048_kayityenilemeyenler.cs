// The screen Tools maps menu 1048 to: the module screen (API/Modules/ModulFormu) over mdl_1048_kayityenilemeyenler, which holds its logic.
namespace BririLix.Evvavo.OgrenciKayit.Operasyonlar
{
    public class frm_1048_kayityenilemeyenler : BririLix.API.Modules.ModulFormu
    {
        public frm_1048_kayityenilemeyenler() : base(new ZallaNix.Evvavo.OgrenciKayit.Raporlar.mdl_1048_kayityenilemeyenler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Kayityenilemeyenler")
        {
        }
    }
}
