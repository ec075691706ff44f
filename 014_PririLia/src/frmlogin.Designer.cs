namespace PririLia
{
    partial class frmlogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtsirketkodu = new DevExpress.XtraEditors.TextEdit();
            this.txtkullanici = new DevExpress.XtraEditors.TextEdit();
            this.txtsifre = new DevExpress.XtraEditors.TextEdit();
            this.btngiris = new DevExpress.XtraEditors.SimpleButton();
            this.btniptal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtsirketkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkullanici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Şirket Kodu";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Kullanıcı";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Şifre";
            // 
            // txtsirketkodu
            // 
            this.txtsirketkodu.EnterMoveNextControl = true;
            this.txtsirketkodu.Location = new System.Drawing.Point(120, 20);
            this.txtsirketkodu.Name = "txtsirketkodu";
            this.txtsirketkodu.Size = new System.Drawing.Size(200, 20);
            this.txtsirketkodu.TabIndex = 1;
            // 
            // txtkullanici
            // 
            this.txtkullanici.EnterMoveNextControl = true;
            this.txtkullanici.Location = new System.Drawing.Point(120, 50);
            this.txtkullanici.Name = "txtkullanici";
            this.txtkullanici.Size = new System.Drawing.Size(200, 20);
            this.txtkullanici.TabIndex = 3;
            // 
            // txtsifre
            // 
            this.txtsifre.Location = new System.Drawing.Point(120, 80);
            this.txtsifre.Name = "txtsifre";
            this.txtsifre.Properties.UseSystemPasswordChar = true;
            this.txtsifre.Size = new System.Drawing.Size(200, 20);
            this.txtsifre.TabIndex = 5;
            // 
            // btngiris
            // 
            this.btngiris.Location = new System.Drawing.Point(120, 115);
            this.btngiris.Name = "btngiris";
            this.btngiris.Size = new System.Drawing.Size(95, 30);
            this.btngiris.TabIndex = 6;
            this.btngiris.Text = "Giriş";
            this.btngiris.Click += new System.EventHandler(this.btngiris_Click);
            // 
            // btniptal
            // 
            this.btniptal.Location = new System.Drawing.Point(225, 115);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(95, 30);
            this.btniptal.TabIndex = 7;
            this.btniptal.Text = "İptal";
            this.btniptal.Click += new System.EventHandler(this.btniptal_Click);
            // 
            // frmlogin
            // 
            this.AcceptButton = this.btngiris;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btniptal;
            this.ClientSize = new System.Drawing.Size(344, 165);
            this.Controls.Add(this.btniptal);
            this.Controls.Add(this.btngiris);
            this.Controls.Add(this.txtsifre);
            this.Controls.Add(this.txtkullanici);
            this.Controls.Add(this.txtsirketkodu);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giriş";
            ((System.ComponentModel.ISupportInitialize)(this.txtsirketkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkullanici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsifre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtsirketkodu;
        private DevExpress.XtraEditors.TextEdit txtkullanici;
        private DevExpress.XtraEditors.TextEdit txtsifre;
        private DevExpress.XtraEditors.SimpleButton btngiris;
        private DevExpress.XtraEditors.SimpleButton btniptal;
    }
}
