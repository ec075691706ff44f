// The screen Tools maps menu 214 to: the module screen (API/Modules/ModulFormu) over mdl_214_BolgePlasiyerleri, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_214_BolgePlasiyerleri : BririLix.API.Modules.ModulFormu
    {
        public frm_214_BolgePlasiyerleri() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_214_BolgePlasiyerleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Bolge Plasiyerleri")
        {
        }
    }
}
