namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_196_fgk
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
            this.UCReportExcel.Name = "UCReportExcel";
            this.UCReportExcel.Size = new System.Drawing.Size(744, 356);
            this.UCReportExcel.TabIndex = 0;
            // 
            // frm_196_fgk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 356);
            this.Controls.Add(this.UCReportExcel);
            this.Name = "frm_196_fgk";
            this.Text = "frm_196_fgk";
            this.Load += new System.EventHandler(this.frm_196_fgk_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_ReportExcel UCReportExcel;
    }
}
