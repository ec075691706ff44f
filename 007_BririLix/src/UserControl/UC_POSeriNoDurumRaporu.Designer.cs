namespace BririLix.UserControl
{
    partial class UC_POSeriNoDurumRaporu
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
            this.txtcariunvani = new DevExpress.XtraEditors.TextEdit();
            this.lblcariunvani = new DevExpress.XtraEditors.LabelControl();
            this.txtsiparisler = new DevExpress.XtraEditors.ButtonEdit();
            this.lblsiparisler = new DevExpress.XtraEditors.LabelControl();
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
            // lblsiparisler
            this.lblsiparisler.Location = new System.Drawing.Point(10, 45);
            this.lblsiparisler.Name = "lblsiparisler";
            this.lblsiparisler.Size = new System.Drawing.Size(100, 16);
            this.lblsiparisler.Text = "Siparişler";
            // txtsiparisler
            this.txtsiparisler.Location = new System.Drawing.Point(115, 42);
            this.txtsiparisler.Name = "txtsiparisler";
            this.txtsiparisler.Size = new System.Drawing.Size(150, 22);
            this.txtcarikodu.ButtonClick += this.txtcarikodu_ButtonClick;
            this.txtcarikodu.KeyDown += this.txtcarikodu_KeyDown;
            this.txtsiparisler.ButtonClick += this.txtsiparisler_ButtonClick;
            this.Controls.Add(this.lblcarikodu);
            this.Controls.Add(this.txtcarikodu);
            this.Controls.Add(this.lblcariunvani);
            this.Controls.Add(this.txtcariunvani);
            this.Controls.Add(this.lblsiparisler);
            this.Controls.Add(this.txtsiparisler);
            this.Name = "UC_POSeriNoDurumRaporu";
            this.Size = new System.Drawing.Size(920, 82);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit txtcarikodu;
        private DevExpress.XtraEditors.LabelControl lblcarikodu;
        private DevExpress.XtraEditors.TextEdit txtcariunvani;
        private DevExpress.XtraEditors.LabelControl lblcariunvani;
        private DevExpress.XtraEditors.ButtonEdit txtsiparisler;
        private DevExpress.XtraEditors.LabelControl lblsiparisler;
    }
}
