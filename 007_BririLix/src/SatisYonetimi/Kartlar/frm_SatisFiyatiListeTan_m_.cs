// The screen Tools maps menu 423 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_SatisFiyatiListeTanımı : DevExpress.XtraEditors.XtraForm
    {
        public frm_SatisFiyatiListeTanımı()
        {
        }
    }
}
