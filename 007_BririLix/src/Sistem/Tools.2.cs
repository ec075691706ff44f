using System.Windows.Forms;
using Reel.Core.Utilities.Results;

namespace BririLix.Sistem
{
    public partial class Tools
    {
        // The message helpers in the generic form some screens call them in (ShowErrorMessage<Form>(...)).
        public void ShowErrorMessage<T>(T form, string title, string message) where T : Form
        {
            ShowErrorMessage((Form)form, title, message);
        }

        public void ShowErrorMessage<T>(T form, string title, IResult result) where T : Form
        {
            ShowErrorMessage((Form)form, title, result);
        }

        public void ShowWarningMessage<T>(T form, string title, string message) where T : Form
        {
            ShowWarningMessage((Form)form, title, message);
        }
    }
}
