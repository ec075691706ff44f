// The screen Tools maps menu 101 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_101_ith_mut_aciklama : DevExpress.XtraEditors.XtraForm
    {
        public frm_101_ith_mut_aciklama()
        {
        }
    }
}
