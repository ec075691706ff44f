// The collection screen frm1058Add opens, empty or for the current account and total shown; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Evraklar
{
    public class frm1058Tahsilat : DevExpress.XtraEditors.XtraForm
    {
        public frm1058Tahsilat()
        {
        }

        public frm1058Tahsilat(string cariKod, string cariUnvan, string il, string ilce, string adres, string adresAciklama, decimal tutar)
        {
        }
    }
}
