// The screen Tools maps menu 103 to: the module screen (API/Modules/ModulFormu) over mdl_103_bilanco, which holds its logic.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_103_bilanco : BririLix.API.Modules.ModulFormu
    {
        public frm_103_bilanco() : base(new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Bilanco")
        {
        }
    }
}
