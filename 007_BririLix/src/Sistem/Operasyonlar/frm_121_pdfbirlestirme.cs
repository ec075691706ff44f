// The screen Tools maps menu 121 to; nothing in the first commit says what it shows.
namespace BririLix.Sistem.Operasyonlar
{
    public class frm_121_pdfbirlestirme : DevExpress.XtraEditors.XtraForm
    {
        public frm_121_pdfbirlestirme()
        {
        }
    }
}
