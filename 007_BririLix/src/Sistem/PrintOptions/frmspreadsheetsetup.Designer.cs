namespace BririLix.Sistem.PrintOptions
{
    partial class frmspreadsheetsetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageayarlar = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolpagesetup = new DevExpress.XtraGrid.GridControl();
            this.gridviewpagesetup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btntamam = new DevExpress.XtraEditors.SimpleButton();
            this.btniiptal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageayarlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolpagesetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewpagesetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageayarlar;
            this.xtraTabControl1.Size = new System.Drawing.Size(336, 327);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageayarlar});
            // 
            // pageayarlar
            // 
            this.pageayarlar.Controls.Add(this.gridcontrolpagesetup);
            this.pageayarlar.Name = "pageayarlar";
            this.pageayarlar.Size = new System.Drawing.Size(330, 299);
            this.pageayarlar.Text = "Sayfalar";
            // 
            // gridcontrolpagesetup
            // 
            this.gridcontrolpagesetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolpagesetup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridcontrolpagesetup.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolpagesetup.MainView = this.gridviewpagesetup;
            this.gridcontrolpagesetup.Name = "gridcontrolpagesetup";
            this.gridcontrolpagesetup.Size = new System.Drawing.Size(330, 299);
            this.gridcontrolpagesetup.TabIndex = 0;
            this.gridcontrolpagesetup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewpagesetup});
            // 
            // gridviewpagesetup
            // 
            this.gridviewpagesetup.GridControl = this.gridcontrolpagesetup;
            this.gridviewpagesetup.Name = "gridviewpagesetup";
            this.gridviewpagesetup.OptionsView.ColumnAutoWidth = false;
            this.gridviewpagesetup.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btntamam);
            this.panelControl1.Controls.Add(this.btniiptal);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 327);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(336, 46);
            this.panelControl1.TabIndex = 1;
            // 
            // btntamam
            // 
            this.btntamam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btntamam.Location = new System.Drawing.Point(169, 8);
            this.btntamam.Name = "btntamam";
            this.btntamam.Size = new System.Drawing.Size(75, 29);
            this.btntamam.TabIndex = 2;
            this.btntamam.Text = "Tamam";
            this.btntamam.Click += new System.EventHandler(this.btntamam_Click);
            // 
            // btniiptal
            // 
            this.btniiptal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btniiptal.Location = new System.Drawing.Point(249, 8);
            this.btniiptal.Name = "btniiptal";
            this.btniiptal.Size = new System.Drawing.Size(75, 30);
            this.btniiptal.TabIndex = 1;
            this.btniiptal.Text = "İptal";
            this.btniiptal.Click += new System.EventHandler(this.btniiptal_Click);
            // 
            // frmspreadsheetsetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 373);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmspreadsheetsetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmspreadsheetsetup";
            this.Load += new System.EventHandler(this.frmspreadsheetsetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageayarlar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolpagesetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewpagesetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageayarlar;
        private DevExpress.XtraGrid.GridControl gridcontrolpagesetup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewpagesetup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btntamam;
        private DevExpress.XtraEditors.SimpleButton btniiptal;
    }
}
