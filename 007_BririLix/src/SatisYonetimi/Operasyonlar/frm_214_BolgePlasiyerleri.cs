// The screen Tools maps menu 214 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_214_BolgePlasiyerleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_214_BolgePlasiyerleri()
        {
        }
    }
}
