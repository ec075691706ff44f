namespace BririLix.RaporSablonlar
{
    partial class CariDetayliSeferHareketleri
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
            this.txtCariId = new DevExpress.XtraEditors.TextEdit();
            this.lblCariId = new DevExpress.XtraEditors.LabelControl();
            this.txtUnvan = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // lblCariId
            this.lblCariId.Location = new System.Drawing.Point(10, 13);
            this.lblCariId.Name = "lblCariId";
            this.lblCariId.Size = new System.Drawing.Size(100, 16);
            this.lblCariId.Text = "Cari No";
            // txtCariId
            this.txtCariId.Location = new System.Drawing.Point(115, 10);
            this.txtCariId.Name = "txtCariId";
            this.txtCariId.Size = new System.Drawing.Size(120, 22);
            // lblUnvan
            this.lblUnvan.Location = new System.Drawing.Point(255, 13);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(100, 16);
            this.lblUnvan.Text = "Ünvan";
            // txtUnvan
            this.txtUnvan.Location = new System.Drawing.Point(360, 10);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(320, 22);
            this.txtCariId.KeyDown += this.txtCariId_KeyDown;
            this.Controls.Add(this.lblCariId);
            this.Controls.Add(this.txtCariId);
            this.Controls.Add(this.lblUnvan);
            this.Controls.Add(this.txtUnvan);
            this.Name = "CariDetayliSeferHareketleri";
            this.Size = new System.Drawing.Size(920, 50);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtCariId;
        private DevExpress.XtraEditors.LabelControl lblCariId;
        private DevExpress.XtraEditors.TextEdit txtUnvan;
        private DevExpress.XtraEditors.LabelControl lblUnvan;
    }
}
