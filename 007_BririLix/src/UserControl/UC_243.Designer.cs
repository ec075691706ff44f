namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class UC_243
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
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new DevExpress.XtraEditors.DateEdit();
            this.UCReportFormName = new BririLix.UserControl.UC_ReportFormName();
            this.SuspendLayout();
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(8, 11);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(90, 13);
            this.lblTarih.Text = "Tarih";
            // 
            // dtTarih
            // 
            this.dtTarih.Location = new System.Drawing.Point(104, 8);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(200, 20);
            this.dtTarih.TabIndex = 0;
            this.dtTarih.EditValue = System.DateTime.Today;
            // 
            // UCReportFormName
            // 
            this.UCReportFormName.Location = new System.Drawing.Point(3, 36);
            this.UCReportFormName.Name = "UCReportFormName";
            this.UCReportFormName.Size = new System.Drawing.Size(310, 28);
            this.UCReportFormName.TabIndex = 1;
            // 
            // UC_243
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtTarih);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.UCReportFormName);
            this.Name = "UC_243";
            this.Size = new System.Drawing.Size(320, 72);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTarih;
        private DevExpress.XtraEditors.DateEdit dtTarih;
        private BririLix.UserControl.UC_ReportFormName UCReportFormName;
    }
}
