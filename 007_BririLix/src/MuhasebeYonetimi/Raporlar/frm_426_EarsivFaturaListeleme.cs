// The screen Tools maps menu 426 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_426_EarsivFaturaListeleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_426_EarsivFaturaListeleme()
        {
        }
    }
}
