namespace BririLix.RaporSablonlar
{
    partial class StokProformaSiparisFoyu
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
            this.txtstokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblstokkodu = new DevExpress.XtraEditors.LabelControl();
            this.txtstokismi = new DevExpress.XtraEditors.ButtonEdit();
            this.lblstokismi = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblIlkTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblSonTarih = new DevExpress.XtraEditors.LabelControl();
            this.cmbDurumu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDurumu = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // lblstokkodu
            this.lblstokkodu.Location = new System.Drawing.Point(10, 13);
            this.lblstokkodu.Name = "lblstokkodu";
            this.lblstokkodu.Size = new System.Drawing.Size(100, 16);
            this.lblstokkodu.Text = "Stok Kodu";
            // txtstokkodu
            this.txtstokkodu.Location = new System.Drawing.Point(115, 10);
            this.txtstokkodu.Name = "txtstokkodu";
            this.txtstokkodu.Size = new System.Drawing.Size(150, 22);
            // lblstokismi
            this.lblstokismi.Location = new System.Drawing.Point(285, 13);
            this.lblstokismi.Name = "lblstokismi";
            this.lblstokismi.Size = new System.Drawing.Size(100, 16);
            this.lblstokismi.Text = "Stok İsmi";
            // txtstokismi
            this.txtstokismi.Location = new System.Drawing.Point(390, 10);
            this.txtstokismi.Name = "txtstokismi";
            this.txtstokismi.Size = new System.Drawing.Size(300, 22);
            // lblIlkTarih
            this.lblIlkTarih.Location = new System.Drawing.Point(10, 45);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new System.Drawing.Size(100, 16);
            this.lblIlkTarih.Text = "İlk Tarih";
            // dtIlkTarih
            this.dtIlkTarih.Location = new System.Drawing.Point(115, 42);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Size = new System.Drawing.Size(150, 22);
            // lblSonTarih
            this.lblSonTarih.Location = new System.Drawing.Point(285, 45);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Size = new System.Drawing.Size(100, 16);
            this.lblSonTarih.Text = "Son Tarih";
            // dtSonTarih
            this.dtSonTarih.Location = new System.Drawing.Point(390, 42);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Size = new System.Drawing.Size(150, 22);
            // lblDurumu
            this.lblDurumu.Location = new System.Drawing.Point(560, 45);
            this.lblDurumu.Name = "lblDurumu";
            this.lblDurumu.Size = new System.Drawing.Size(100, 16);
            this.lblDurumu.Text = "Durumu";
            // cmbDurumu
            this.cmbDurumu.Location = new System.Drawing.Point(665, 42);
            this.cmbDurumu.Name = "cmbDurumu";
            this.cmbDurumu.Size = new System.Drawing.Size(150, 22);
            this.cmbDurumu.Properties.Items.AddRange(new object[] { "Tümü", "Açık", "Kapalı" });
            this.cmbDurumu.SelectedIndex = 0;
            this.txtstokkodu.ButtonClick += this.txtstokkodu_ButtonClick;
            this.txtstokkodu.KeyDown += this.txtstokkodu_KeyDown;
            this.txtstokismi.ButtonClick += this.txtstokismi_ButtonClick;
            this.txtstokismi.KeyDown += this.txtstokismi_KeyDown;
            this.cmbDurumu.SelectedIndexChanged += this.cmbDurumu_SelectedIndexChanged;
            this.Controls.Add(this.lblstokkodu);
            this.Controls.Add(this.txtstokkodu);
            this.Controls.Add(this.lblstokismi);
            this.Controls.Add(this.txtstokismi);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtIlkTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.dtSonTarih);
            this.Controls.Add(this.lblDurumu);
            this.Controls.Add(this.cmbDurumu);
            this.Name = "StokProformaSiparisFoyu";
            this.Size = new System.Drawing.Size(920, 82);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit txtstokkodu;
        private DevExpress.XtraEditors.LabelControl lblstokkodu;
        private DevExpress.XtraEditors.ButtonEdit txtstokismi;
        private DevExpress.XtraEditors.LabelControl lblstokismi;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl lblIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl lblSonTarih;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDurumu;
        private DevExpress.XtraEditors.LabelControl lblDurumu;
    }
}
