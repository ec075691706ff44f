namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_216_GrupFirmalar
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
            this.UCReportExcel = new BririLix.UserControl.UC_ReportExcel();
            this.SuspendLayout();
            // 
            // UCReportExcel
            // 
            this.UCReportExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCReportExcel.Location = new System.Drawing.Point(0, 0);
            this.UCReportExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UCReportExcel.Name = "UCReportExcel";
            this.UCReportExcel.Size = new System.Drawing.Size(1043, 769);
            this.UCReportExcel.TabIndex = 0;
            this.UCReportExcel.Load += new System.EventHandler(this.UCReportExcel_Load);
            // 
            // frm_216_GrupFirmalar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 769);
            this.Controls.Add(this.UCReportExcel);
            this.Name = "frm_216_GrupFirmalar";
            this.Text = "frm_216_GrupFirmalar";
            this.Load += new System.EventHandler(this.frm_216_GrupFirmalar_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_ReportExcel UCReportExcel;
    }
}
