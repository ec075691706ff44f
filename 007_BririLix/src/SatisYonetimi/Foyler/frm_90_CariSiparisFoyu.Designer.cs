namespace BririLix.SatisYonetimi.Foyler
{
    partial class frm_90_CariSiparisFoyu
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
            this.RaporSablon.Size = new System.Drawing.Size(632, 485);
            this.RaporSablon.TabIndex = 0;
            // 
            // frm_90_CariSiparisFoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 485);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_90_CariSiparisFoyu";
            this.Text = "frm_90_CariSiparisFoyu";
            this.Load += new System.EventHandler(this.frm_90_CariSiparisFoyu_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_RaporSablon RaporSablon;
    }
}
