namespace BririLix.FinansYonetimi.Raporlar
{
    partial class UC_74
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
            this.lblIlkKod = new DevExpress.XtraEditors.LabelControl();
            this.txtIlkKod = new DevExpress.XtraEditors.TextEdit();
            this.lblSonKod = new DevExpress.XtraEditors.LabelControl();
            this.txtSonKod = new DevExpress.XtraEditors.TextEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblIlkKod
            // 
            this.lblIlkKod.Location = new System.Drawing.Point(8, 11);
            this.lblIlkKod.Name = "lblIlkKod";
            this.lblIlkKod.Size = new System.Drawing.Size(90, 13);
            this.lblIlkKod.Text = "İlk Kod";
            // 
            // txtIlkKod
            // 
            this.txtIlkKod.Location = new System.Drawing.Point(104, 8);
            this.txtIlkKod.Name = "txtIlkKod";
            this.txtIlkKod.Size = new System.Drawing.Size(200, 20);
            this.txtIlkKod.TabIndex = 0;
            // 
            // lblSonKod
            // 
            this.lblSonKod.Location = new System.Drawing.Point(8, 39);
            this.lblSonKod.Name = "lblSonKod";
            this.lblSonKod.Size = new System.Drawing.Size(90, 13);
            this.lblSonKod.Text = "Son Kod";
            // 
            // txtSonKod
            // 
            this.txtSonKod.Location = new System.Drawing.Point(104, 36);
            this.txtSonKod.Name = "txtSonKod";
            this.txtSonKod.Size = new System.Drawing.Size(200, 20);
            this.txtSonKod.TabIndex = 1;
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(104, 64);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(90, 24);
            this.btnListele.TabIndex = 3;
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // UC_74
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtIlkKod);
            this.Controls.Add(this.lblIlkKod);
            this.Controls.Add(this.txtSonKod);
            this.Controls.Add(this.lblSonKod);
            this.Controls.Add(this.btnListele);
            this.Name = "UC_74";
            this.Size = new System.Drawing.Size(320, 98);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIlkKod;
        private DevExpress.XtraEditors.TextEdit txtIlkKod;
        private DevExpress.XtraEditors.LabelControl lblSonKod;
        private DevExpress.XtraEditors.TextEdit txtSonKod;
        private DevExpress.XtraEditors.SimpleButton btnListele;
    }
}
