using System.Windows.Forms;

// The window the e-document lists open to show a document's HTML view in its webBrowser.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_203_webform : DevExpress.XtraEditors.XtraForm
    {
        public WebBrowser webBrowser;

        public frm_203_webform()
        {
            webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Name = "webBrowser";
            Controls.Add(webBrowser);
            Name = "frm_203_webform";
        }
    }
}
