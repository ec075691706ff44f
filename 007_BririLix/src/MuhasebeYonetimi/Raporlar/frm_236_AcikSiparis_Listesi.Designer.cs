namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_236_AcikSiparis_Listesi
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
            this.UCReportExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCReportExcel.Location = new System.Drawing.Point(0, 0);
            this.UCReportExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UCReportExcel.Name = "UCReportExcel";
            this.UCReportExcel.Size = new System.Drawing.Size(803, 641);
            this.UCReportExcel.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 641);
            this.Controls.Add(this.UCReportExcel);
            this.Name = "frm_236_AcikSiparis_Listesi";
            this.Text = "frm_236_AcikSiparis_Listesi";
            this.Load += new System.EventHandler(this.frm_236_AcikSiparis_Listesi_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_ReportExcel UCReportExcel;
    }
}
