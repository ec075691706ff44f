// The screen Tools maps menu 349 to: the module screen (API/Modules/ModulFormu) over mdl_349_CargoKontrol, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_349_Cargo_FaturaKontrol : BririLix.API.Modules.ModulFormu
    {
        public frm_349_Cargo_FaturaKontrol() : base(new ZallaNix.Entegrasyon.mdl_349_CargoKontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Cargo Fatura Kontrol")
        {
        }
    }
}
