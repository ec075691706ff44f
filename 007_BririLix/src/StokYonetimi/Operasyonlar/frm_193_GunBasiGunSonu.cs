// The screen Tools maps menu 193 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_193_GunBasiGunSonu : DevExpress.XtraEditors.XtraForm
    {
        public frm_193_GunBasiGunSonu()
        {
        }
    }
}
