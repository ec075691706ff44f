namespace BririLix.UserControl
{
    partial class UC_ReportFormName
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
            this.lblFormName = new DevExpress.XtraEditors.LabelControl();
            this.lkpFormName = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // lblFormName
            // 
            this.lblFormName.Location = new System.Drawing.Point(5, 7);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(90, 13);
            this.lblFormName.Text = "Form";
            // 
            // lkpFormName
            // 
            this.lkpFormName.Location = new System.Drawing.Point(101, 4);
            this.lkpFormName.Name = "lkpFormName";
            this.lkpFormName.Properties.NullText = "";
            this.lkpFormName.Size = new System.Drawing.Size(200, 20);
            this.lkpFormName.TabIndex = 0;
            // 
            // UC_ReportFormName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lkpFormName);
            this.Controls.Add(this.lblFormName);
            this.Name = "UC_ReportFormName";
            this.Size = new System.Drawing.Size(310, 28);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFormName;
        private DevExpress.XtraEditors.LookUpEdit lkpFormName;
    }
}
