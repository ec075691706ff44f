namespace BririLix.UserControl
{
    partial class UC_Vergi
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
            this.lookupvergi = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // lookupvergi
            // 
            this.lookupvergi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupvergi.Location = new System.Drawing.Point(0, 0);
            this.lookupvergi.Name = "lookupvergi";
            this.lookupvergi.Properties.NullText = "";
            this.lookupvergi.Properties.ShowHeader = false;
            this.lookupvergi.Size = new System.Drawing.Size(132, 20);
            this.lookupvergi.TabIndex = 0;
            // 
            // UC_Vergi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupvergi);
            this.Name = "UC_Vergi";
            this.Size = new System.Drawing.Size(132, 20);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookupvergi;
    }
}
