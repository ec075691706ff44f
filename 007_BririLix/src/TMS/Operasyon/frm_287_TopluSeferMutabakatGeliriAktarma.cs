// The screen Tools maps menu 287 to: the module screen (API/Modules/ModulFormu) over mdl_287_TopluSeferMutabakatGeliriAktarma, which holds its logic.
namespace BririLix.TMS.Operasyon
{
    public class frm_287_TopluSeferMutabakatGeliriAktarma : BririLix.API.Modules.ModulFormu
    {
        public frm_287_TopluSeferMutabakatGeliriAktarma() : base(new ZallaNix.TMS.Operasyonlar.mdl_287_TopluSeferMutabakatGeliriAktarma(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Toplu Sefer Mutabakat Geliri Aktarma")
        {
        }
    }
}
