namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class UC_293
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
            this.lblSonTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblPlasiyer = new DevExpress.XtraEditors.LabelControl();
            this.txtPlasiyer = new DevExpress.XtraEditors.TextEdit();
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
            // lblSonTarih
            // 
            this.lblSonTarih.Location = new System.Drawing.Point(8, 39);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Size = new System.Drawing.Size(90, 13);
            this.lblSonTarih.Text = "Son Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.Location = new System.Drawing.Point(104, 36);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Size = new System.Drawing.Size(200, 20);
            this.dtSonTarih.TabIndex = 1;
            this.dtSonTarih.EditValue = System.DateTime.Today;
            // 
            // lblPlasiyer
            // 
            this.lblPlasiyer.Location = new System.Drawing.Point(8, 67);
            this.lblPlasiyer.Name = "lblPlasiyer";
            this.lblPlasiyer.Size = new System.Drawing.Size(90, 13);
            this.lblPlasiyer.Text = "Plasiyer";
            // 
            // txtPlasiyer
            // 
            this.txtPlasiyer.Location = new System.Drawing.Point(104, 64);
            this.txtPlasiyer.Name = "txtPlasiyer";
            this.txtPlasiyer.Size = new System.Drawing.Size(200, 20);
            this.txtPlasiyer.TabIndex = 2;
            // 
            // UCReportFormName
            // 
            this.UCReportFormName.Location = new System.Drawing.Point(3, 92);
            this.UCReportFormName.Name = "UCReportFormName";
            this.UCReportFormName.Size = new System.Drawing.Size(310, 28);
            this.UCReportFormName.TabIndex = 3;
            // 
            // UC_293
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtIlkTarih);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtSonTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.txtPlasiyer);
            this.Controls.Add(this.lblPlasiyer);
            this.Controls.Add(this.UCReportFormName);
            this.Name = "UC_293";
            this.Size = new System.Drawing.Size(320, 128);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl lblSonTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl lblPlasiyer;
        private DevExpress.XtraEditors.TextEdit txtPlasiyer;
        private BririLix.UserControl.UC_ReportFormName UCReportFormName;
    }
}
