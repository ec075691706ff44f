// The screen Tools maps menu 220 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm220List : DevExpress.XtraEditors.XtraForm
    {
        public frm220List()
        {
        }
    }
}
