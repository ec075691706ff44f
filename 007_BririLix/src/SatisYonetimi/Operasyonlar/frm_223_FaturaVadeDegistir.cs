// The screen Tools maps menu 223 to: the module screen (API/Modules/ModulFormu) over mdl_223_faturavadedegistir, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_223_FaturaVadeDegistir : BririLix.API.Modules.ModulFormu
    {
        public frm_223_FaturaVadeDegistir() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_223_faturavadedegistir(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Fatura Vade Degistir")
        {
        }
    }
}
