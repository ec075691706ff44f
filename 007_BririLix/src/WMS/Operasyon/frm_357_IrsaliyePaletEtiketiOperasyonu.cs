// The screen Tools maps menu 357 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_357_IrsaliyePaletEtiketiOperasyonu : DevExpress.XtraEditors.XtraForm
    {
        public frm_357_IrsaliyePaletEtiketiOperasyonu()
        {
        }
    }
}
