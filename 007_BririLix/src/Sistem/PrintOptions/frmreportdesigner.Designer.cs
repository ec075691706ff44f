namespace BririLix.Sistem.PrintOptions
{
    partial class frmreportdesigner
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
            this.btnyukle = new DevExpress.XtraEditors.SimpleButton();
            this.btnkaydet = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcdata = new DevExpress.XtraGrid.GridControl();
            this.gvdata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtlayout = new System.Windows.Forms.TextBox();
            this.panelControl1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnkaydet);
            this.panelControl1.Controls.Add(this.btnyukle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnyukle
            // 
            this.btnyukle.Location = new System.Drawing.Point(8, 8);
            this.btnyukle.Name = "btnyukle";
            this.btnyukle.Size = new System.Drawing.Size(110, 24);
            this.btnyukle.TabIndex = 0;
            this.btnyukle.Text = "Dosyadan Yükle";
            this.btnyukle.Click += new System.EventHandler(this.btnyukle_Click);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Location = new System.Drawing.Point(124, 8);
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Size = new System.Drawing.Size(90, 24);
            this.btnkaydet.TabIndex = 1;
            this.btnkaydet.Text = "Kaydet";
            this.btnkaydet.Click += new System.EventHandler(this.btnkaydet_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gcdata);
            this.splitContainer1.Panel2.Controls.Add(this.txtlayout);
            this.splitContainer1.Size = new System.Drawing.Size(984, 521);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 1;
            // 
            // gcdata
            // 
            this.gcdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcdata.MainView = this.gvdata;
            this.gcdata.Name = "gcdata";
            this.gcdata.TabIndex = 0;
            this.gcdata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvdata});
            // 
            // gvdata
            // 
            this.gvdata.GridControl = this.gcdata;
            this.gvdata.Name = "gvdata";
            this.gvdata.OptionsBehavior.Editable = false;
            // 
            // txtlayout
            // 
            this.txtlayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtlayout.Multiline = true;
            this.txtlayout.Name = "txtlayout";
            this.txtlayout.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtlayout.TabIndex = 0;
            this.txtlayout.WordWrap = false;
            // 
            // frmreportdesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmreportdesigner";
            this.Text = "Form Tasarımı";
            this.Load += new System.EventHandler(this.frmreportdesigner_Load);
            this.panelControl1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnyukle;
        private DevExpress.XtraEditors.SimpleButton btnkaydet;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gcdata;
        private DevExpress.XtraGrid.Views.Grid.GridView gvdata;
        private System.Windows.Forms.TextBox txtlayout;
    }
}
