// The screen Tools maps menu 158 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Kartlar
{
    public class frm_158_StokDuzelmeSebebleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_158_StokDuzelmeSebebleri()
        {
        }
    }
}
