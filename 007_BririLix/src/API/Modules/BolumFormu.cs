using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BririLix.API.Modules
{
    /// <summary>
    /// A menu's screen over one of the user controls that hold its logic (a document, a list or an operation): the control
    /// fills the screen under a panel of the fields and buttons that the screen gives it, laid out row by row.
    /// </summary>
    public class BolumFormu : XtraForm
    {
        readonly PanelControl _panelUst = new PanelControl { Dock = DockStyle.Top, Height = 40, Name = "panelUst" };
        int _x = 12, _y = 8;

        protected BolumFormu()
        {
            ClientSize = new Size(1200, 640);
            Controls.Add(_panelUst);
        }

        /// <summary>The control that fills the screen.</summary>
        protected void Bolum(Control bolum)
        {
            bolum.Dock = DockStyle.Fill;
            Controls.Add(bolum);
            bolum.BringToFront();
        }

        protected void Alan(string baslik, Control editor)
        {
            _panelUst.Controls.Add(new LabelControl { Text = baslik, Location = new Point(_x, _y + 3), AutoSize = true });
            editor.Location = new Point(_x + 80, _y);
            editor.Size = new Size(120, 22);
            _panelUst.Controls.Add(editor);
            _x += 215;
        }

        protected void Dugme(string baslik, EventHandler tikla)
        {
            var dugme = new SimpleButton { Text = baslik, Location = new Point(_x, _y), Size = new Size(130, 26) };
            dugme.Click += tikla;
            _panelUst.Controls.Add(dugme);
            _x += 140;
        }

        /// <summary>The fields and buttons after this go on a row of their own.</summary>
        protected void YeniSatir()
        {
            _x = 12;
            _y += 30;
            _panelUst.Height = _y + 32;
        }
    }
}
