namespace BririLix.UserControl
{
    partial class UC_229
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
            this.lblSeriNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPO = new DevExpress.XtraEditors.LabelControl();
            this.txtPO = new DevExpress.XtraEditors.TextEdit();
            this.lblStokkodu = new DevExpress.XtraEditors.LabelControl();
            this.txtStokkodu = new DevExpress.XtraEditors.TextEdit();
            this.lblDepo = new DevExpress.XtraEditors.LabelControl();
            this.spnDepo = new DevExpress.XtraEditors.SpinEdit();
            this.UCReportFormName = new BririLix.UserControl.UC_ReportFormName();
            this.SuspendLayout();
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.Location = new System.Drawing.Point(8, 11);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Size = new System.Drawing.Size(90, 13);
            this.lblSeriNo.Text = "Seri No";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(104, 8);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(200, 20);
            this.txtSeriNo.TabIndex = 0;
            // 
            // lblPO
            // 
            this.lblPO.Location = new System.Drawing.Point(8, 39);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(90, 13);
            this.lblPO.Text = "PO";
            // 
            // txtPO
            // 
            this.txtPO.Location = new System.Drawing.Point(104, 36);
            this.txtPO.Name = "txtPO";
            this.txtPO.Size = new System.Drawing.Size(200, 20);
            this.txtPO.TabIndex = 1;
            // 
            // lblStokkodu
            // 
            this.lblStokkodu.Location = new System.Drawing.Point(8, 67);
            this.lblStokkodu.Name = "lblStokkodu";
            this.lblStokkodu.Size = new System.Drawing.Size(90, 13);
            this.lblStokkodu.Text = "Stok Kodu";
            // 
            // txtStokkodu
            // 
            this.txtStokkodu.Location = new System.Drawing.Point(104, 64);
            this.txtStokkodu.Name = "txtStokkodu";
            this.txtStokkodu.Size = new System.Drawing.Size(200, 20);
            this.txtStokkodu.TabIndex = 2;
            // 
            // lblDepo
            // 
            this.lblDepo.Location = new System.Drawing.Point(8, 95);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(90, 13);
            this.lblDepo.Text = "Depo";
            // 
            // spnDepo
            // 
            this.spnDepo.Location = new System.Drawing.Point(104, 92);
            this.spnDepo.Name = "spnDepo";
            this.spnDepo.Size = new System.Drawing.Size(200, 20);
            this.spnDepo.TabIndex = 3;
            // 
            // UCReportFormName
            // 
            this.UCReportFormName.Location = new System.Drawing.Point(3, 120);
            this.UCReportFormName.Name = "UCReportFormName";
            this.UCReportFormName.Size = new System.Drawing.Size(310, 28);
            this.UCReportFormName.TabIndex = 4;
            // 
            // UC_229
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtSeriNo);
            this.Controls.Add(this.lblSeriNo);
            this.Controls.Add(this.txtPO);
            this.Controls.Add(this.lblPO);
            this.Controls.Add(this.txtStokkodu);
            this.Controls.Add(this.lblStokkodu);
            this.Controls.Add(this.spnDepo);
            this.Controls.Add(this.lblDepo);
            this.Controls.Add(this.UCReportFormName);
            this.Name = "UC_229";
            this.Size = new System.Drawing.Size(320, 156);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSeriNo;
        private DevExpress.XtraEditors.TextEdit txtSeriNo;
        private DevExpress.XtraEditors.LabelControl lblPO;
        private DevExpress.XtraEditors.TextEdit txtPO;
        private DevExpress.XtraEditors.LabelControl lblStokkodu;
        private DevExpress.XtraEditors.TextEdit txtStokkodu;
        private DevExpress.XtraEditors.LabelControl lblDepo;
        private DevExpress.XtraEditors.SpinEdit spnDepo;
        private BririLix.UserControl.UC_ReportFormName UCReportFormName;
    }
}
