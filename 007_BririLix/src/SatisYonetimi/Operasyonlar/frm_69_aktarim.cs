// The screen Tools maps menu 69 to: the module screen (API/Modules/ModulFormu) over mdl_69_aktarim, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_69_aktarim : BririLix.API.Modules.ModulFormu
    {
        public frm_69_aktarim() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_69_aktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Aktarim")
        {
        }
    }
}
