// The screen Tools maps menu 380 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_380_Mutabakat : DevExpress.XtraEditors.XtraForm
    {
        public frm_380_Mutabakat()
        {
        }
    }
}
