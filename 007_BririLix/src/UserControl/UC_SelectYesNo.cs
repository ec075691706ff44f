using DevExpress.XtraEditors;

namespace BririLix.UserControl
{
    /// <summary>
    /// A Seçiniz / Hayır / Evet choice; the screen's designer fills its items with EvetHayir values.
    /// </summary>
    public class UC_SelectYesNo : ImageComboBoxEdit
    {
    }
}
