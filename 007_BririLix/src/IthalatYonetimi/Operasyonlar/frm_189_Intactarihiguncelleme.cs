// The screen Tools maps menu 189 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_189_Intactarihiguncelleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_189_Intactarihiguncelleme()
        {
        }
    }
}
