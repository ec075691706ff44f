// The screen Tools maps menu 222 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public class frm_222_HesapPlanGruplariListesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_222_HesapPlanGruplariListesi()
        {
        }
    }
}
