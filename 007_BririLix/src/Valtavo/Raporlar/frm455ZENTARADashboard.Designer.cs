namespace BririLix.Valtavo.Raporlar
{
    partial class frm455ZENTARADashboard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm455ZENTARADashboard));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dashboardViewerGenel = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dashboardViewerDetay = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerGenel)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 37);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl.Size = new System.Drawing.Size(911, 533);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dashboardViewerGenel);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(909, 508);
            this.xtraTabPage1.Text = "Genel";
            // 
            // dashboardViewerGenel
            // 
            this.dashboardViewerGenel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.dashboardViewerGenel.Appearance.Options.UseBackColor = true;
            this.dashboardViewerGenel.AsyncMode = true;
            this.dashboardViewerGenel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewerGenel.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewerGenel.Name = "dashboardViewerGenel";
            this.dashboardViewerGenel.Size = new System.Drawing.Size(909, 508);
            this.dashboardViewerGenel.TabIndex = 0;
            this.dashboardViewerGenel.UseNeutralFilterMode = true;
            this.dashboardViewerGenel.DashboardLoaded += new DevExpress.DashboardWin.DashboardLoadedEventHandler(this.dashboardViewerGenel_DashboardLoaded);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dashboardViewerDetay);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(909, 508);
            this.xtraTabPage2.Text = "Detay";
            // 
            // dashboardViewerDetay
            // 
            this.dashboardViewerDetay.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.dashboardViewerDetay.Appearance.Options.UseBackColor = true;
            this.dashboardViewerDetay.AsyncMode = true;
            this.dashboardViewerDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewerDetay.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewerDetay.Name = "dashboardViewerDetay";
            this.dashboardViewerDetay.Size = new System.Drawing.Size(909, 508);
            this.dashboardViewerDetay.TabIndex = 0;
            this.dashboardViewerDetay.UseNeutralFilterMode = true;
            this.dashboardViewerDetay.DashboardLoaded += new DevExpress.DashboardWin.DashboardLoadedEventHandler(this.dashboardViewerDetay_DashboardLoaded);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnYenile);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(911, 37);
            this.panelControl1.TabIndex = 1;
            // 
            // btnYenile
            // 
            this.btnYenile.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Location = new System.Drawing.Point(4, 0);
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(38, 37);
            this.btnYenile.TabIndex = 0;
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            // 
            // frm455ZENTARADashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 570);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControl1);
            this.Name = "frm455ZENTARADashboard";
            this.Text = "ZENTARA Dashboard";
            this.Load += new System.EventHandler(this.frm455ZENTARADashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerGenel)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewerGenel;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewerDetay;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
    }
}
