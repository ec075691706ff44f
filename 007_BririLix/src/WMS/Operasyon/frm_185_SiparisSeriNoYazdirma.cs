// The screen Tools maps menu 185 to: the module screen (API/Modules/ModulFormu) over mdl_185_SiparisSeriNoYazdirma, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_185_SiparisSeriNoYazdirma : BririLix.API.Modules.ModulFormu
    {
        public frm_185_SiparisSeriNoYazdirma() : base(new ZallaNix.WMS.Operasyon.mdl_185_SiparisSeriNoYazdirma(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Seri No Yazdirma")
        {
        }
    }
}
