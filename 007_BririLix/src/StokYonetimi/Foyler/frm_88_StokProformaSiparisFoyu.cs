/*
 * Shows a stock proforma order report in a form filled by a report-template control, with a
 * StokProformaSiparisFoyu object supplying the data. The template's list click and both of that
 * object's events run the same refresh, which shows a loading indicator, calls Listele and binds
 * the result to the template. On load the object is initialised with this form, then the template
 * is placed using that object and the form's caption.
 */
using BririLix.SharedForms;
using BririLix.RaporSablonlar;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Foyler
{
    public class frm_88_StokProformaSiparisFoyu : DevExpress.XtraEditors.XtraForm
    {
        StokProformaSiparisFoyu _stokProformaSiparisFoyu;
        private BririLix.UserControl.UC_RaporSablon RaporSablon;
        private IContainer components = null;

        public frm_88_StokProformaSiparisFoyu()
        {
            // This must run first, because it creates RaporSablon, which the ListeleClick
            // subscription below dereferences.
            InitializeComponent();

            _stokProformaSiparisFoyu = new StokProformaSiparisFoyu();
            _stokProformaSiparisFoyu.DurumuSelectedIndexChanged += _stokProformaSiparisFoyu_DurumuSelectedIndexChanged;
            _stokProformaSiparisFoyu.StokIsmiKeydown += _stokProformaSiparisFoyu_StokIsmiKeydown;

            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }
        private void _stokProformaSiparisFoyu_DurumuSelectedIndexChanged(object sender, EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }
        void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            // Sender and arguments are never read, so the other handlers pass null.
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            var dt = _stokProformaSiparisFoyu.Listele();
            RaporSablon.SetDataSource(dt);
            Loading.Close();
        }
        void _stokProformaSiparisFoyu_StokIsmiKeydown(object sender, EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }

        private void frm_88_StokProformaSiparisFoyu_Load(object sender, EventArgs e)
        {
            _stokProformaSiparisFoyu.Init(this);
            RaporSablon.Yerlestir(this, _stokProformaSiparisFoyu, this.Text);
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
            this.RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.SuspendLayout();
            // 
            // RaporSablon
            // 
            this.RaporSablon.Dock = DockStyle.Fill;
            this.RaporSablon.Location = new Point(0, 0);
            this.RaporSablon.Name = "RaporSablon";
            this.RaporSablon.Size = new Size(714, 316);
            this.RaporSablon.TabIndex = 0;
            // 
            // frm_88_StokProformaSiparisFoyu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(714, 316);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_88_StokProformaSiparisFoyu";
            this.Text = "frm_88_StokProformaSiparisFoyu";
            this.Load += new EventHandler(this.frm_88_StokProformaSiparisFoyu_Load);
            this.ResumeLayout(false);
        }
    }
}
