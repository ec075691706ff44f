// The screen Tools maps menu 344 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm344List : DevExpress.XtraEditors.XtraForm
    {
        public frm344List()
        {
        }
    }
}
