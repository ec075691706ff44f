namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class UC_195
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
            // UC_195
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtIlkTarih);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtSonTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Name = "UC_195";
            this.Size = new System.Drawing.Size(320, 68);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl lblSonTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
    }
}
