// The screen frm201List opens for a current account's service terms; nothing in the first commit says what it shows.
namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    public class frm201MaturityList : DevExpress.XtraEditors.XtraForm
    {
        public frm201MaturityList(int currentAccountId, string title)
        {
            Text = title;
        }
    }
}
