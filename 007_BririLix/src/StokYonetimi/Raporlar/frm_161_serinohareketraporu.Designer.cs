namespace BririLix.StokYonetimi.Raporlar
{
    partial class frm_161_serinohareketraporu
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
            this.uC_RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.SuspendLayout();
            // 
            // uC_RaporSablon
            // 
            this.uC_RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.uC_RaporSablon.Name = "uC_RaporSablon";
            this.uC_RaporSablon.Size = new System.Drawing.Size(802, 448);
            this.uC_RaporSablon.TabIndex = 0;
            // 
            // frm_161_serinohareketraporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 448);
            this.Controls.Add(this.uC_RaporSablon);
            this.Name = "frm_161_serinohareketraporu";
            this.Text = "frm_161_serinohareketraporu";
            this.Load += new System.EventHandler(this.frm_161_serinohareketraporu_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private BririLix.UserControl.UC_RaporSablon uC_RaporSablon;
    }
}
