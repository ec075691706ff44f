// The screen Tools maps menu 415 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_415_UrunKartiList : DevExpress.XtraEditors.XtraForm
    {
        public frm_415_UrunKartiList()
        {
        }
    }
}
