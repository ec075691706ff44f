// The screen Tools maps menu 120 to, which other screens also open for one stock code; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_120_hdfstokkarti : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _stokKodu;

        public frm_120_hdfstokkarti()
        {
        }

        public frm_120_hdfstokkarti(string stokKodu) : this()
        {
            _stokKodu = stokKodu;
        }
    }
}
