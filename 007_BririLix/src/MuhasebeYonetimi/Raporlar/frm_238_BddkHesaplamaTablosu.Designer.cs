namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_238_BddkHesaplamaTablosu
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
            this.ReportExcel = new BririLix.UserControl.UC_ReportExcel();
            this.SuspendLayout();
            // 
            // ReportExcel
            // 
            this.ReportExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportExcel.Location = new System.Drawing.Point(0, 0);
            this.ReportExcel.Name = "ReportExcel";
            this.ReportExcel.Size = new System.Drawing.Size(816, 532);
            this.ReportExcel.TabIndex = 0;
            // 
            // frm_238_BddkHesaplamaTablosu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 532);
            this.Controls.Add(this.ReportExcel);
            this.Name = "frm_238_BddkHesaplamaTablosu";
            this.Text = "frm_238_BddkHesaplamaTablosu";
            this.Load += new System.EventHandler(this.frm_238_BddkHesaplamaTablosu_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_ReportExcel ReportExcel;
    }
}
