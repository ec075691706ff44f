// The screen Tools maps menu 187 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public class frm_187_DebitCreditNote : DevExpress.XtraEditors.XtraForm
    {
        public frm_187_DebitCreditNote()
        {
        }
    }
}
