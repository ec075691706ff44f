namespace BririLix.Sistem.Kartlar
{
    partial class frmAttachments
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnekle = new DevExpress.XtraEditors.SimpleButton();
            this.btnac = new DevExpress.XtraEditors.SimpleButton();
            this.btnsil = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new System.Windows.Forms.SplitContainer();
            this.gctipler = new DevExpress.XtraGrid.GridControl();
            this.gvtipler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcekler = new DevExpress.XtraGrid.GridControl();
            this.gvekler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.splitContainerControl1.Panel1.SuspendLayout();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnsil);
            this.panelControl1.Controls.Add(this.btnac);
            this.panelControl1.Controls.Add(this.btnekle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnekle
            // 
            this.btnekle.Location = new System.Drawing.Point(8, 8);
            this.btnekle.Name = "btnekle";
            this.btnekle.Size = new System.Drawing.Size(90, 24);
            this.btnekle.TabIndex = 0;
            this.btnekle.Text = "Ekle";
            this.btnekle.Click += new System.EventHandler(this.btnekle_Click);
            // 
            // btnac
            // 
            this.btnac.Location = new System.Drawing.Point(104, 8);
            this.btnac.Name = "btnac";
            this.btnac.Size = new System.Drawing.Size(90, 24);
            this.btnac.TabIndex = 1;
            this.btnac.Text = "Aç";
            this.btnac.Click += new System.EventHandler(this.btnac_Click);
            // 
            // btnsil
            // 
            this.btnsil.Location = new System.Drawing.Point(200, 8);
            this.btnsil.Name = "btnsil";
            this.btnsil.Size = new System.Drawing.Size(90, 24);
            this.btnsil.TabIndex = 2;
            this.btnsil.Text = "Sil";
            this.btnsil.Click += new System.EventHandler(this.btnsil_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gctipler);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcekler);
            this.splitContainerControl1.Size = new System.Drawing.Size(784, 421);
            this.splitContainerControl1.SplitterDistance = 260;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // gctipler
            // 
            this.gctipler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gctipler.MainView = this.gvtipler;
            this.gctipler.Name = "gctipler";
            this.gctipler.TabIndex = 0;
            this.gctipler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvtipler});
            // 
            // gvtipler
            // 
            this.gvtipler.GridControl = this.gctipler;
            this.gvtipler.Name = "gvtipler";
            this.gvtipler.OptionsBehavior.Editable = false;
            this.gvtipler.OptionsView.ShowGroupPanel = false;
            this.gvtipler.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvtipler_FocusedRowChanged);
            // 
            // gcekler
            // 
            this.gcekler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcekler.MainView = this.gvekler;
            this.gcekler.Name = "gcekler";
            this.gcekler.TabIndex = 0;
            this.gcekler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvekler});
            // 
            // gvekler
            // 
            this.gvekler.GridControl = this.gcekler;
            this.gvekler.Name = "gvekler";
            this.gvekler.OptionsBehavior.Editable = false;
            this.gvekler.OptionsView.ShowGroupPanel = false;
            this.gvekler.DoubleClick += new System.EventHandler(this.btnac_Click);
            // 
            // frmAttachments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmAttachments";
            this.Text = "Dosya Ekleri";
            this.Load += new System.EventHandler(this.frmAttachments_Load);
            this.panelControl1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnekle;
        private DevExpress.XtraEditors.SimpleButton btnac;
        private DevExpress.XtraEditors.SimpleButton btnsil;
        private System.Windows.Forms.SplitContainer splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gctipler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvtipler;
        private DevExpress.XtraGrid.GridControl gcekler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvekler;
    }
}
