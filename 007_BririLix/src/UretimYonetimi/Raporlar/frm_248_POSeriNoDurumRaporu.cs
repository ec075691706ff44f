/*
 * Builds a report form that places a UC_POSeriNoDurumRaporu filter control inside a UC_RaporSablon
 * template. When the template's list event fires, the filter control produces a DataTable that
 * becomes the template's data source. The Load handler initializes the filter control and places
 * it in the template.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using BririLix.Sistem;
using BririLix.SharedForms;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_248_POSeriNoDurumRaporu : XtraForm
    {
        UC_POSeriNoDurumRaporu _uC_POSeriNoDurumRaporu;
        private UC_RaporSablon uC_RaporSablon;
        private IContainer components = null;
        public frm_248_POSeriNoDurumRaporu()
        {
            InitializeComponent();
            _uC_POSeriNoDurumRaporu = new UC_POSeriNoDurumRaporu();
            uC_RaporSablon.ListeleClick += UC_RaporSablon_ListeleClick;
        }
        /// <summary>
        /// The DataTable from Listele goes straight into the template, with the loading indicator
        /// shown around the call.
        /// </summary>
        private void UC_RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            DataTable dt = _uC_POSeriNoDurumRaporu.Listele();
            uC_RaporSablon.SetDataSource(dt);
            Loading.Close();
        }
        /// <summary>
        /// The filter control is initialized before the template places it, and the template also
        /// receives the form caption.
        /// </summary>
        private void frm_248_POSeriNoDurumRaporu_Load(object sender, EventArgs e)
        {
            _uC_POSeriNoDurumRaporu.Init(this);
            uC_RaporSablon.Yerlestir(this, _uC_POSeriNoDurumRaporu, this.Text);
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
            this.uC_RaporSablon = new UC_RaporSablon();
            this.SuspendLayout();
            this.uC_RaporSablon.Dock = DockStyle.Fill;
            this.uC_RaporSablon.Location = new Point(0, 0);
            this.uC_RaporSablon.Name = "uC_RaporSablon";
            this.uC_RaporSablon.Size = new Size(546, 336);
            this.uC_RaporSablon.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(546, 336);
            this.Controls.Add(this.uC_RaporSablon);
            this.Name = "frm_248_POSeriNoDurumRaporu";
            this.Text = "frm_248_POSeriNoDurumRaporu";
            this.Load += new EventHandler(this.frm_248_POSeriNoDurumRaporu_Load);
            this.ResumeLayout(false);
        }
    }
}
