// The hire-cost list frm267List opens: the module screen (API/Modules/ModulFormu) over mdl_267, which holds its logic.
namespace BririLix.API.TMS.Kartlar
{
    public class frm267HireList : BririLix.API.Modules.ModulFormu
    {
        public frm267HireList() : base(new ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_267(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm267List")
        {
        }
    }
}
