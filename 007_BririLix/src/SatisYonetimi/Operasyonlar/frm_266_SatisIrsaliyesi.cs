// The screen Tools maps menu 266 to, which the waybill transfer list also opens for one waybill: the module screen (API/Modules/ModulFormu) over mdl_266_SatisIrsaliyesi, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_266_SatisIrsaliyesi : BririLix.API.Modules.ModulFormu
    {
        private readonly string _seri;
        private readonly int _sira;
        private readonly int _tip;
        private readonly int _iade;

        public frm_266_SatisIrsaliyesi() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_266_SatisIrsaliyesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Satis Irsaliyesi")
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
