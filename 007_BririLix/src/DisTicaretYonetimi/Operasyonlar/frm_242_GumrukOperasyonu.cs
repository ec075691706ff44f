// The screen Tools maps menus 242 and 249 to; nothing in the first commit says what it shows (frm242Add, which works over
// mdl_242_GumrukOperasyonu, does not compile yet: it has no designer part and two overlapping versions of its handlers).
namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public class frm_242_GumrukOperasyonu : DevExpress.XtraEditors.XtraForm
    {
        public frm_242_GumrukOperasyonu()
        {
        }
    }
}
