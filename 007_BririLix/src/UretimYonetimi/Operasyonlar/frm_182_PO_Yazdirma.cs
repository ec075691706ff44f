// The screen Tools maps menu 182 to: the module screen (API/Modules/ModulFormu) over mdl_182_PO_Yazdirma, which holds its logic.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_182_PO_Yazdirma : BririLix.API.Modules.ModulFormu
    {
        public frm_182_PO_Yazdirma() : base(new ZallaNix.UretimYonetimi.Operasyonlar.mdl_182_PO_Yazdirma(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "PO Yazdirma")
        {
        }
    }
}
