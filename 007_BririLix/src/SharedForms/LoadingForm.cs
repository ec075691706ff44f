/*
 * Builds both labels in code and maps WaitForm's SetCaption and SetDescription straight onto them,
 * so each call only replaces one label's text.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace BririLix.SharedForms
{
    /// <summary>
    /// The wait overlay that Loading shows: a 246x73 box with a caption and the description Loading gives.
    /// </summary>
    public class LoadingForm : WaitForm
    {
        private readonly Label lblcaption = new Label { Text = "Lütfen Bekleyiniz", Dock = DockStyle.Top, Height = 20, Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold) };
        private readonly Label lbldescription = new Label { Text = "Yükleniyor..", Dock = DockStyle.Fill };

        public LoadingForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(246, 73);
            // Add order matters for docking: the Top caption, added last, is laid out first and
            // takes its 20 pixels, and the Fill description gets the rest; swapped, the
            // description would cover the caption.
            Controls.Add(lbldescription);
            Controls.Add(lblcaption);
        }

        public override void SetCaption(string caption)
        {
            lblcaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            lbldescription.Text = description;
        }
    }
}
