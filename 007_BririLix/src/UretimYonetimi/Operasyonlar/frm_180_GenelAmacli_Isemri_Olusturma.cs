// The screen Tools maps menu 180 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_180_GenelAmacli_Isemri_Olusturma : DevExpress.XtraEditors.XtraForm
    {
        public frm_180_GenelAmacli_Isemri_Olusturma()
        {
        }
    }
}
