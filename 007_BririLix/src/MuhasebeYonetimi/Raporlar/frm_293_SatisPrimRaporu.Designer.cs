namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_293_SatisPrimRaporu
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
            this.UCReportExcel.Size = new System.Drawing.Size(1029, 809);
            this.UCReportExcel.TabIndex = 0;
            this.UCReportExcel.Load += new System.EventHandler(this.UCReportExcel_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 809);
            this.Controls.Add(this.UCReportExcel);
            this.Name = "frm_293_SatisPrimRaporu";
            this.Text = "frm_293_SatisPrimRaporu";
            this.Load += new System.EventHandler(this.frm_293_SatisPrimRaporu_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_ReportExcel UCReportExcel;
    }
}
