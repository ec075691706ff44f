// The screen frm201List opens for a current account's service terms: the module screen (API/Modules/ModulFormu) over mdl_201_CurrentAccountMaturityByServices, which holds its logic.
namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    public class frm201MaturityList : BririLix.API.Modules.ModulFormu
    {
        public frm201MaturityList(int currentAccountId, string title) : base(new ZallaNix.SatınAlmaYonetimi.Kartlar.mdl_201_CurrentAccountMaturityByServices(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm201List")
        {
            Text = title;
        }
    }
}
