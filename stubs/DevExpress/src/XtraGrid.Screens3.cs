// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Card): the card view shows its rows as the table view does.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
    }
}
