// The delivery address card the delivery address list opens, new (id 0) or for a row, of its current account; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm262AddDeliveryAdress : DevExpress.XtraEditors.XtraForm
    {
        public frm262AddDeliveryAdress(int id, int currentAccountId)
        {
        }
    }
}
