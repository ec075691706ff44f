/*
 * Shows an open-order report: a UC_RaporSablon docked over the form, combined with an
 * IkiTarihArasi control. On load the control is initialised and placed into the template. Each
 * list click fetches AcikSiparisListele309 behind a loading indicator and binds the result.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using ReelClassLibrary;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BririLix.SatisYonetimi.Raporlar
{
    /// <summary>
    /// Açık Sipariş Listesi
    /// </summary>
    public class frm_309 : XtraForm
    {
        IkiTarihArasi _ikiTarihArasi;
        private UC_RaporSablon RaporSablon;
        private IContainer components = null;

        public frm_309()
        {
            InitializeComponent();
            _ikiTarihArasi = new IkiTarihArasi();
            // Subscribed after InitializeComponent, because RaporSablon is only created there.
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);

            var data = _ikiTarihArasi.AcikSiparisListele309();
            RaporSablon.SetDataSource(data);

            Loading.Close();
        }

        private void frm_309_Load(object sender, EventArgs e)
        {
            // Init runs before Yerlestir, so the control is ready when the template places it and
            // uses the form's Text as its caption.
            _ikiTarihArasi.Init(this);
            RaporSablon.Yerlestir(this, _ikiTarihArasi, Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            RaporSablon = new UC_RaporSablon();
            SuspendLayout();
            // 
            // RaporSablon
            // 
            RaporSablon.Cursor = Cursors.Default;
            RaporSablon.Dock = DockStyle.Fill;
            RaporSablon.Location = new Point(0, 0);
            RaporSablon.Margin = new Padding(3, 4, 3, 4);
            RaporSablon.Name = "RaporSablon";
            RaporSablon.Size = new Size(925, 844);
            RaporSablon.TabIndex = 0;
            // 
            // frm_309
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(925, 844);
            Controls.Add(RaporSablon);
            Name = "frm_309";
            Text = "frm_309";
            Load += frm_309_Load;
            ResumeLayout(false);
        }
    }
}
