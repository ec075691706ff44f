// The screen Tools maps menus 93, 105 and 430 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_93_stoksatisfiyati : DevExpress.XtraEditors.XtraForm
    {
        public frm_93_stoksatisfiyati()
        {
        }
    }
}
