// The screen Tools maps menu 153 to: the module screen (API/Modules/ModulFormu) over mdl_153_GirisIrsaliyesi, which holds its logic.
namespace BririLix.WMS.Evraklar
{
    public class frm_153_GirisIrsaliyesi : BririLix.API.Modules.ModulFormu
    {
        public frm_153_GirisIrsaliyesi() : base(new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Giris Irsaliyesi")
        {
        }
    }
}
