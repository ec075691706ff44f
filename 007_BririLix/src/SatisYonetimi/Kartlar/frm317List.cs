// The screen Tools maps menu 317 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm317List : DevExpress.XtraEditors.XtraForm
    {
        public frm317List()
        {
        }
    }
}
