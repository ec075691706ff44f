using Reel.Entities.Enums;

// The screen the card lists open to add a record to, or remove it from, the black list; nothing in the first commit says what it shows.
namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    public class frm201AddBlackList : DevExpress.XtraEditors.XtraForm
    {
        public frm201AddBlackList(int id, int tableId, BlackListTableNames blackListTableName, bool isDelete = false)
        {
        }
    }
}
