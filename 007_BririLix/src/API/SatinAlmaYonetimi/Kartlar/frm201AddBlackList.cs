using Reel.Entities.Enums;

// The screen the card lists open to add a record to, or remove it from, the black list: the module screen (API/Modules/ModulFormu) over mdl_201_CurrentAccountMaturityByServices, which holds its logic.
namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    public class frm201AddBlackList : BririLix.API.Modules.ModulFormu
    {
        public frm201AddBlackList(int id, int tableId, BlackListTableNames blackListTableName, bool isDelete = false) : base(new ZallaNix.SatınAlmaYonetimi.Kartlar.mdl_201_CurrentAccountMaturityByServices(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm201List")
        {
        }
    }
}
