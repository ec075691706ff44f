// The screen Tools maps menu 266 to, which the waybill transfer list also opens for one waybill; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_266_SatisIrsaliyesi : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _seri;
        private readonly int _sira;
        private readonly int _tip;
        private readonly int _iade;

        public frm_266_SatisIrsaliyesi()
        {
        }

        public frm_266_SatisIrsaliyesi(string Seri, int Sira, int Tip, int Iade) : this()
        {
            _seri = Seri;
            _sira = Sira;
            _tip = Tip;
            _iade = Iade;
        }
    }
}
