/*
 * Empty base user control deriving from DevExpress XtraUserControl, adding nothing.
 */
using DevExpress.XtraEditors;
using ReelClassLibrary.Sistem.Ortak;

namespace BririLix
{
    public class BaseUserControl : XtraUserControl
    {
        #region Konstractor

        public BaseUserControl()
        {
        }

        #endregion
    }
}
