namespace BririLix.StokYonetimi.Foyler
{
    partial class frm_86_stokharfoyu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.SuspendLayout();
            // 
            // RaporSablon
            // 
            this.RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.RaporSablon.Name = "RaporSablon";
            this.RaporSablon.Size = new System.Drawing.Size(895, 658);
            this.RaporSablon.TabIndex = 0;
            // 
            // frm_86_stokharfoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 658);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_86_stokharfoyu";
            this.Text = "frm_86_stokharfoyu";
            this.Load += new System.EventHandler(this.frm_86_stokharfoyu_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControl.UC_RaporSablon RaporSablon;
    }
}
