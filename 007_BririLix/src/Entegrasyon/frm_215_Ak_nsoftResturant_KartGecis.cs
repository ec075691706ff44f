// The screen Tools maps menu 215 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_215_AkınsoftResturant_KartGecis : DevExpress.XtraEditors.XtraForm
    {
        public frm_215_AkınsoftResturant_KartGecis()
        {
        }
    }
}
