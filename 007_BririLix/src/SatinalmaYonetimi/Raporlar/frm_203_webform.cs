using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BririLix.SatinalmaYonetimi.Raporlar
{
    /// <summary>
    /// Shows an e-invoice/e-dispatch document's HTML: the callers set webBrowser.DocumentText and open it as a dialog.
    /// </summary>
    public class frm_203_webform : XtraForm
    {
        public WebBrowser webBrowser;

        public frm_203_webform()
        {
            webBrowser = new WebBrowser { Dock = DockStyle.Fill, Name = "webBrowser" };
            Controls.Add(webBrowser);
            Name = "frm_203_webform";
        }
    }
}
