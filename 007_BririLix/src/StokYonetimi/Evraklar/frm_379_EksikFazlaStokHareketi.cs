// The screen Tools maps menu 379 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Evraklar
{
    public class frm_379_EksikFazlaStokHareketi : DevExpress.XtraEditors.XtraForm
    {
        public frm_379_EksikFazlaStokHareketi()
        {
        }
    }
}
