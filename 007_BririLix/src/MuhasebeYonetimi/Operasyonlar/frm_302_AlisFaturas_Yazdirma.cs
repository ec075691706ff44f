// The screen Tools maps menu 302 to: the module screen (API/Modules/ModulFormu) over mdl_302, which holds its logic.
namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm_302_AlisFaturasıYazdirma : BririLix.API.Modules.ModulFormu
    {
        public frm_302_AlisFaturasıYazdirma() : base(new ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_302(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Alis Faturası Yazdirma")
        {
        }
    }
}
