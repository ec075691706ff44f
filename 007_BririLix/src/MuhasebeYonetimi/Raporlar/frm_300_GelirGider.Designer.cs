namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class frm_300_GelirGider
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
            this.uC_ReportExcel = new BririLix.UserControl.UC_ReportExcel();
            this.SuspendLayout();
            // 
            // uC_ReportExcel
            // 
            this.uC_ReportExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ReportExcel.Location = new System.Drawing.Point(0, 0);
            this.uC_ReportExcel.Name = "uC_ReportExcel";
            this.uC_ReportExcel.Size = new System.Drawing.Size(1131, 563);
            this.uC_ReportExcel.TabIndex = 0;
            // 
            // frm_300_GelirGider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 563);
            this.Controls.Add(this.uC_ReportExcel);
            this.Name = "frm_300_GelirGider";
            this.Text = "frm_300_GelirGider";
            this.Load += new System.EventHandler(this.frm_300_GelirGider_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_ReportExcel uC_ReportExcel;
    }
}
