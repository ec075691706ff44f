using Reel.Entities.Dtos.TechnicalServiceWorkOrders;

// The work order line dialog frm250Add opens; nothing in the first commit says what it shows.
namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public class frm250Detail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>True once a line is confirmed; the caller then reads ListDetailDto.</summary>
        public bool IsSelected { get; set; }
        public ListDetailDto ListDetailDto { get; set; }

        public frm250Detail(int id, ListDetailDto row)
        {
            ListDetailDto = row;
        }
    }
}
