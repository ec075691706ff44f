using Reel.Entities.Dtos.TMSDespatches;

// The income/expense line dialog of the trip detail; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_241_GelirGiderEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>True once a line is confirmed; the caller then reads Data.</summary>
        public bool IsSelected { get; set; }
        public TMSDespatchIncomeExpenseSelectDto Data { get; set; }

        public frm_241_GelirGiderEkle(int id, int tmsDespatchId, TMSDespatchIncomeExpenseSelectDto row, bool isIncome, bool getOrderCurrentAccount)
        {
            Data = row;
        }
    }
}
