/*
 * A small dialog for a conversion factor between two units that can be entered in either
 * direction. Editing one spin box writes its reciprocal into the other and stores a signed factor
 * in Katsayi. Load reads that sign back to decide which box to fill. Callers set Katsayi before
 * showing the form and read Katsayi or KatsayiString after it closes.
 */
#pragma warning disable CS8618, CS8600, CS8602, CS8603, CS8604, CS8629
using System;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frmBirimHesapla : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set while one handler writes the other box, so that box's own EditValueChanged returns
        /// early instead of recomputing back.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// A negative value holds spinKatsayi1's value and a positive one holds spinKatsayi2's; it
        /// is zero when the edited box is zero.
        /// </summary>
        public decimal Katsayi { get; set; }

        public string KatsayiString
        {
            get
            {
                string sonuc = string.Empty;
                // Empty when the top box is zero; otherwise it joins the top-row labels, e.g. "1 X
                // = 12 Y".
                if (spinKatsayi1.Value != 0)
                    sonuc = lblonbirim2.Text + " = " + spinKatsayi1.Text + " " + lblsonbirim1.Text;
                return sonuc;
            }
        }

        public frmBirimHesapla()
        {
            InitializeComponent();
        }

        public frmBirimHesapla(string birim1adi,string birim2adi)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(birim1adi))
            {
                lblonbirim1.Text = "1 " + birim1adi;
            }
            lblsonbirim1.Text = birim1adi;
            if (!string.IsNullOrEmpty(birim2adi))
            {
                lblonbirim2.Text = "1 " + birim2adi;
            }
            lblsonbirim2.Text = birim2adi;
        }

        private void spinKatsayi1_EditValueChanged(object sender, EventArgs e)
        {
            if (flag)
                return;
            flag = true;
            if (spinKatsayi1.Value != 0)
            {
                // Entering 4 writes 0.25 into the other box; zero skips the division and writes
                // zero instead.
                spinKatsayi2.EditValue = (decimal)(1 / spinKatsayi1.Value);
            }
            else
            {
                spinKatsayi2.EditValue = 0;
            }
            Katsayi = -1 * spinKatsayi1.Value;
            flag = false;
        }

        private void spinKatsayi2_EditValueChanged(object sender, EventArgs e)
        {
            if (flag)
                return;
            flag = true;
            if (spinKatsayi2.Value != 0)
            {
                spinKatsayi1.EditValue = (decimal)(1 / spinKatsayi2.Value);
            }
            else
            {
                spinKatsayi1.EditValue = 0;
            }
            Katsayi = spinKatsayi2.Value;
            flag = false;
        }

        private void frmBirimHesapla_Load(object sender, EventArgs e)
        {
            // The sign picks the box. Setting it fires that box's handler, which fills the other
            // box and stores the same Katsayi again.
            if (Katsayi < 0)
                spinKatsayi1.EditValue = Math.Abs(Katsayi);
            else if (Katsayi > 0)
                spinKatsayi2.EditValue = Math.Abs(Katsayi);
            spinKatsayi1.Select();
        }

        private void spinKatsayi2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        /// <summary>
        /// Return moves from the top box to the bottom one, where Return closes the form.
        /// </summary>
        private void spinKatsayi1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                spinKatsayi2.Focus();
            }
        }
    }
}
#pragma warning restore CS8618, CS8600, CS8602, CS8603, CS8604, CS8629
