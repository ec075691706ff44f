// The screen Tools maps menu 190 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_190_IzinTipleriTanimi : DevExpress.XtraEditors.XtraForm
    {
        public frm_190_IzinTipleriTanimi()
        {
        }
    }
}
