// The screen Tools maps menu 371 to: the module screen (API/Modules/ModulFormu) over mdl_370_EveTeslim, which holds its logic.
namespace BririLix.UretimYonetimi.Evraklar
{
    public class frm_370_PORezerveDepo : BririLix.API.Modules.ModulFormu
    {
        public frm_370_PORezerveDepo() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_370_EveTeslim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Eve Teslim")
        {
        }
    }
}
