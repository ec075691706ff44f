// The SMS confirmation dialog the vehicle card opens after sending a code to the driver's phone; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm263SMSOnay : DevExpress.XtraEditors.XtraForm
    {
        public frm263SMSOnay(string telefon, int onayKodu)
        {
        }
    }
}
