// The screen Tools maps menu 218 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public class frm_218_HesapPlanGruplari : DevExpress.XtraEditors.XtraForm
    {
        public frm_218_HesapPlanGruplari()
        {
        }
    }
}
