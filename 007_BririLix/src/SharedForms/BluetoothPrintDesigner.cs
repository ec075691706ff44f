// The screen Tools maps menu 197 to; nothing in the first commit says what it shows.
namespace BririLix.SharedForms
{
    public class BluetoothPrintDesigner : DevExpress.XtraEditors.XtraForm
    {
        public BluetoothPrintDesigner()
        {
        }
    }
}
