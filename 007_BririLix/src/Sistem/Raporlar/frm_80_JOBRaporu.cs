/*
 * Hosts a report template control that lists SQL job records. The Load handler initialises the job
 * source with this form and places the template, and both the list button and a grid double-click
 * fetch the current list from SQLJob and bind it.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using mdl_80_SQLJob = ZallaNix.Sistem.Raporlar.mdl_80_SQLJob;
using BririLix.RaporSablonlar;

namespace BririLix.Sistem.Raporlar
{
    public class frm_80_JOBRaporu : XtraForm
    {
        SQLJob _sqlJob;
        private BririLix.UserControl.UC_RaporSablon RaporSablon;
        private PanelControl panelControl2;
        private SimpleButton btncancel;
        private SimpleButton btnadd;
        private IContainer components = null;

        /// <summary>
        /// Event subscriptions must come after InitializeComponent, which creates RaporSablon; the
        /// SQLJob instance must exist before the Load handler runs.
        /// </summary>
        public frm_80_JOBRaporu()
        {
            InitializeComponent();
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
            RaporSablon.GridviewDoubleClick += RaporSablon_GridviewDoubleClick;
            _sqlJob = new SQLJob();
        }

        private void RaporSablon_GridviewDoubleClick(object sender, EventArgs e)
        {
            // A double-click refreshes the whole list; the list handler ignores the null sender
            // and arguments.
            RaporSablon_ListeleClick(null, null);
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            List<mdl_80_SQLJob.DataSource> liste = _sqlJob.Listele();
            RaporSablon.SetDataSource(liste);
            SharedForms.Loading.Close();
        }

        private void frm_80_JOBRaporu_Load(object sender, EventArgs e)
        {
            // Init receives the form before Yerlestir places the template, which gets the same job
            // object and the form title.
            _sqlJob.Init(this);
            RaporSablon.Yerlestir(this, _sqlJob, Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_80_JOBRaporu));
            this.RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.panelControl2 = new PanelControl();
            this.btncancel = new SimpleButton();
            this.btnadd = new SimpleButton();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RaporSablon
            // 
            this.RaporSablon.Dock = DockStyle.Fill;
            this.RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.RaporSablon.Name = "RaporSablon";
            this.RaporSablon.Size = new System.Drawing.Size(518, 410);
            this.RaporSablon.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btncancel);
            this.panelControl2.Controls.Add(this.btnadd);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 439);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(808, 86);
            this.panelControl2.TabIndex = 8;
            // 
            // btncancel
            // 
            this.btncancel.AllowFocus = false;
            this.btncancel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.btncancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncancel.ImageOptions.SvgImage")));
            this.btncancel.Location = new System.Drawing.Point(559, 10);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(115, 64);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "Kapat";
            // 
            // btnadd
            // 
            this.btnadd.AllowFocus = false;
            this.btnadd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnadd.ImageOptions.SvgImage")));
            this.btnadd.Location = new System.Drawing.Point(680, 10);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(115, 64);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Kaydet";
            // 
            // frm_80_JOBRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 410);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_80_JOBRaporu";
            this.Text = "frm_80_JOBRaporu";
            this.Load += new EventHandler(this.frm_80_JOBRaporu_Load);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
