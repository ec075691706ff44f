using System;
using System.Windows.Forms;
using ReelClassLibrary.Evvavo.Anket;

namespace BririLix.Evvavo.Anket
{
    /// <summary>
    /// Question dialog of frm_1127_anket: edits the question handed in and reports through
    /// sorueklendi whether it was confirmed. The first commit holds no file for this screen; this is
    /// the plainest form its caller needs (title text only, options stay as passed).
    /// </summary>
    public class frm_1127_sorudetay : Form
    {
        public bool sorueklendi { get; private set; }
        public REEL_ANKET_SORULARI sorudetay { get; private set; }
        private readonly TextBox txtbaslik;

        public frm_1127_sorudetay(REEL_ANKET_SORULARI soru)
        {
            sorudetay = soru;
            Text = "Soru " + soru.soru_no;
            StartPosition = FormStartPosition.CenterParent;
            Width = 500;
            Height = 150;
            txtbaslik = new TextBox { Dock = DockStyle.Top, Text = soru.soru_baslik };
            Button btntamam = new Button { Dock = DockStyle.Bottom, Text = "Tamam" };
            btntamam.Click += btntamam_Click;
            Controls.Add(txtbaslik);
            Controls.Add(btntamam);
            AcceptButton = btntamam;
        }

        private void btntamam_Click(object sender, EventArgs e)
        {
            sorudetay.soru_baslik = txtbaslik.Text;
            sorueklendi = true;
            Close();
        }
    }
}
