namespace BririLix.RaporSablonlar
{
    partial class CariSiparisFoyu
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
            this.txtcarikodu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblcarikodu = new DevExpress.XtraEditors.LabelControl();
            this.txtcariunvani = new DevExpress.XtraEditors.ButtonEdit();
            this.lblcariunvani = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblIlkTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblSonTarih = new DevExpress.XtraEditors.LabelControl();
            this.cmbDurumu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDurumu = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // lblcarikodu
            this.lblcarikodu.Location = new System.Drawing.Point(10, 13);
            this.lblcarikodu.Name = "lblcarikodu";
            this.lblcarikodu.Size = new System.Drawing.Size(100, 16);
            this.lblcarikodu.Text = "Cari Kodu";
            // txtcarikodu
            this.txtcarikodu.Location = new System.Drawing.Point(115, 10);
            this.txtcarikodu.Name = "txtcarikodu";
            this.txtcarikodu.Size = new System.Drawing.Size(150, 22);
            // lblcariunvani
            this.lblcariunvani.Location = new System.Drawing.Point(285, 13);
            this.lblcariunvani.Name = "lblcariunvani";
            this.lblcariunvani.Size = new System.Drawing.Size(100, 16);
            this.lblcariunvani.Text = "Cari Ünvanı";
            // txtcariunvani
            this.txtcariunvani.Location = new System.Drawing.Point(390, 10);
            this.txtcariunvani.Name = "txtcariunvani";
            this.txtcariunvani.Size = new System.Drawing.Size(300, 22);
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
            this.txtcarikodu.ButtonClick += this.txtcarikodu_ButtonClick;
            this.txtcarikodu.KeyDown += this.txtcarikodu_KeyDown;
            this.txtcariunvani.ButtonClick += this.txtcariunvani_ButtonClick;
            this.txtcariunvani.KeyDown += this.txtcariunvani_KeyDown;
            this.cmbDurumu.SelectedIndexChanged += this.cmbDurumu_SelectedIndexChanged;
            this.Controls.Add(this.lblcarikodu);
            this.Controls.Add(this.txtcarikodu);
            this.Controls.Add(this.lblcariunvani);
            this.Controls.Add(this.txtcariunvani);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtIlkTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.dtSonTarih);
            this.Controls.Add(this.lblDurumu);
            this.Controls.Add(this.cmbDurumu);
            this.Name = "CariSiparisFoyu";
            this.Size = new System.Drawing.Size(920, 82);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit txtcarikodu;
        private DevExpress.XtraEditors.LabelControl lblcarikodu;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvani;
        private DevExpress.XtraEditors.LabelControl lblcariunvani;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl lblIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl lblSonTarih;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDurumu;
        private DevExpress.XtraEditors.LabelControl lblDurumu;
    }
}
