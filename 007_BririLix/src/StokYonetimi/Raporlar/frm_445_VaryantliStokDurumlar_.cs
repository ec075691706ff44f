// The screen Tools maps menu 445 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_445_VaryantliStokDurumları : DevExpress.XtraEditors.XtraForm
    {
        public frm_445_VaryantliStokDurumları()
        {
        }
    }
}
