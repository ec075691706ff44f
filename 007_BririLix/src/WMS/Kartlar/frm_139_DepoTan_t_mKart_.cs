// The screen Tools maps menu 139 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Kartlar
{
    public class frm_139_DepoTanıtımKartı : DevExpress.XtraEditors.XtraForm
    {
        public frm_139_DepoTanıtımKartı()
        {
        }
    }
}
