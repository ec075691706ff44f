namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class UC_235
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
            this.lblIlkTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblDonemSayisi = new DevExpress.XtraEditors.LabelControl();
            this.spnDonemSayisi = new DevExpress.XtraEditors.SpinEdit();
            this.UCReportFormName = new BririLix.UserControl.UC_ReportFormName();
            this.SuspendLayout();
            // 
            // lblIlkTarih
            // 
            this.lblIlkTarih.Location = new System.Drawing.Point(8, 11);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new System.Drawing.Size(90, 13);
            this.lblIlkTarih.Text = "İlk Tarih";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.Location = new System.Drawing.Point(104, 8);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Size = new System.Drawing.Size(200, 20);
            this.dtIlkTarih.TabIndex = 0;
            this.dtIlkTarih.EditValue = System.DateTime.Today;
            // 
            // lblDonemSayisi
            // 
            this.lblDonemSayisi.Location = new System.Drawing.Point(8, 39);
            this.lblDonemSayisi.Name = "lblDonemSayisi";
            this.lblDonemSayisi.Size = new System.Drawing.Size(90, 13);
            this.lblDonemSayisi.Text = "Dönem Sayısı";
            // 
            // spnDonemSayisi
            // 
            this.spnDonemSayisi.Location = new System.Drawing.Point(104, 36);
            this.spnDonemSayisi.Name = "spnDonemSayisi";
            this.spnDonemSayisi.Size = new System.Drawing.Size(200, 20);
            this.spnDonemSayisi.TabIndex = 1;
            // 
            // UCReportFormName
            // 
            this.UCReportFormName.Location = new System.Drawing.Point(3, 64);
            this.UCReportFormName.Name = "UCReportFormName";
            this.UCReportFormName.Size = new System.Drawing.Size(310, 28);
            this.UCReportFormName.TabIndex = 2;
            // 
            // UC_235
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtIlkTarih);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.spnDonemSayisi);
            this.Controls.Add(this.lblDonemSayisi);
            this.Controls.Add(this.UCReportFormName);
            this.Name = "UC_235";
            this.Size = new System.Drawing.Size(320, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl lblDonemSayisi;
        private DevExpress.XtraEditors.SpinEdit spnDonemSayisi;
        private BririLix.UserControl.UC_ReportFormName UCReportFormName;
    }
}
