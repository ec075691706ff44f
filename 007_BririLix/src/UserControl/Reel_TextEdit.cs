using DevExpress.XtraEditors;

namespace BririLix.UserControl
{
    /// <summary>
    /// The program's text box: a ButtonEdit, so that designer files can give it side buttons.
    /// </summary>
    public class Reel_TextEdit : ButtonEdit
    {
    }
}
