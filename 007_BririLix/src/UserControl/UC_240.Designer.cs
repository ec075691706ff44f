namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class UC_240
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.UCReportFormName = new BririLix.UserControl.UC_ReportFormName();
            this.SuspendLayout();
            // 
            // UCReportFormName
            // 
            this.UCReportFormName.Location = new System.Drawing.Point(3, 8);
            this.UCReportFormName.Name = "UCReportFormName";
            this.UCReportFormName.Size = new System.Drawing.Size(310, 28);
            this.UCReportFormName.TabIndex = 0;
            // 
            // UC_240
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UCReportFormName);
            this.Name = "UC_240";
            this.Size = new System.Drawing.Size(320, 44);
            this.ResumeLayout(false);

        }

        #endregion

        private BririLix.UserControl.UC_ReportFormName UCReportFormName;
    }
}
