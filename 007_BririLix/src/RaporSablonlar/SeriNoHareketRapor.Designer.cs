namespace BririLix.RaporSablonlar
{
    partial class SeriNoHareketRapor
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
            this.txtSerino = new DevExpress.XtraEditors.TextEdit();
            this.lblSerino = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // lblSerino
            this.lblSerino.Location = new System.Drawing.Point(10, 13);
            this.lblSerino.Name = "lblSerino";
            this.lblSerino.Size = new System.Drawing.Size(100, 16);
            this.lblSerino.Text = "Seri No";
            // txtSerino
            this.txtSerino.Location = new System.Drawing.Point(115, 10);
            this.txtSerino.Name = "txtSerino";
            this.txtSerino.Size = new System.Drawing.Size(220, 22);
            this.Controls.Add(this.lblSerino);
            this.Controls.Add(this.txtSerino);
            this.Name = "SeriNoHareketRapor";
            this.Size = new System.Drawing.Size(920, 50);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtSerino;
        private DevExpress.XtraEditors.LabelControl lblSerino;
    }
}
