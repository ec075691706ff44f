// The screen Tools maps menu 188 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_188_Ithalatmaliyetkalemleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_188_Ithalatmaliyetkalemleri()
        {
        }
    }
}
