using DevExpress.XtraEditors;

namespace BririLix.FinansYonetimi.Kartlar
{
    /// <summary>
    /// Add/edit dialog of list 441, opened with the record id (0 for a new record).
    /// </summary>
    public class frm441Add : XtraForm
    {
        public int Id { get; }

        public frm441Add(int id)
        {
            Id = id;
        }
    }
}
