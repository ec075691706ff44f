// The screen Tools maps menu 287 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_287_TopluSeferMutabakatGeliriAktarma : DevExpress.XtraEditors.XtraForm
    {
        public frm_287_TopluSeferMutabakatGeliriAktarma()
        {
        }
    }
}
