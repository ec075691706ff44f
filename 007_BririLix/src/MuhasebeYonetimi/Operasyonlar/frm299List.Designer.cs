namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    partial class frm299List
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
            this.GridList = new BririLix.UserControl.UC_List();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.GridListTeminat = new BririLix.UserControl.UC_List();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridList
            // 
            this.GridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridList.Location = new System.Drawing.Point(0, 0);
            this.GridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridList.Name = "GridList";
            this.GridList.Size = new System.Drawing.Size(1065, 687);
            this.GridList.TabIndex = 0;
            this.GridList.Load += new System.EventHandler(this.GridList_Load_1);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1067, 717);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.GridList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1065, 687);
            this.xtraTabPage1.Text = "198 Siparisler";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.GridListTeminat);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1065, 687);
            this.xtraTabPage2.Text = "198 Teminat";
            // 
            // GridListTeminat
            // 
            this.GridListTeminat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridListTeminat.Location = new System.Drawing.Point(0, 0);
            this.GridListTeminat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridListTeminat.Name = "GridListTeminat";
            this.GridListTeminat.Size = new System.Drawing.Size(1065, 687);
            this.GridListTeminat.TabIndex = 0;
            // 
            // frm299List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 717);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frm299List";
            this.Text = "frm290List";
            this.Load += new System.EventHandler(this.frm299List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_List GridList;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private BririLix.UserControl.UC_List GridListTeminat;
    }
}
