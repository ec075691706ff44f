namespace BririLix.RaporSablonlar
{
    partial class IthalatDenizYukleme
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
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblIlkTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblSonTarih = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // lblIlkTarih
            this.lblIlkTarih.Location = new System.Drawing.Point(10, 13);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new System.Drawing.Size(100, 16);
            this.lblIlkTarih.Text = "İlk Tarih";
            // dtIlkTarih
            this.dtIlkTarih.Location = new System.Drawing.Point(115, 10);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Size = new System.Drawing.Size(150, 22);
            // lblSonTarih
            this.lblSonTarih.Location = new System.Drawing.Point(285, 13);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Size = new System.Drawing.Size(100, 16);
            this.lblSonTarih.Text = "Son Tarih";
            // dtSonTarih
            this.dtSonTarih.Location = new System.Drawing.Point(390, 10);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Size = new System.Drawing.Size(150, 22);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtIlkTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.dtSonTarih);
            this.Name = "IthalatDenizYukleme";
            this.Size = new System.Drawing.Size(920, 50);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl lblIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl lblSonTarih;
    }
}
